/*
 * Checks the senders that start stage events. Each test puts a Counter in the sender's target
 * list, delivers the Unity contact callbacks by name through SendMessage, and asserts how often
 * the counter was reached. The Player and Ground colliders are rebuilt for each test, as xUnit
 * makes a new class instance per test, and differ only by tag, so a wrong-tag contact can be shown
 * to send nothing. Wait-based senders are sampled just before and just after their delay.
 */
using UnityEngine;
using UnityGame.App.Action.Event;
using UnityGame.App.Action.Gimmick;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The senders that start a stage's events: contacts, a wait after a contact, the start.</summary>
    public class StageEventSenderTests : StageEventTest
    {
        private readonly Collider2D _Player;
        private readonly Collider2D _Ground;

        public StageEventSenderTests()
        {
            // The initializer sets the tag before the collider is added, so the contact already
            // carries the tag the senders compare.
            _Player = new GameObject("Player") { tag = "Player" }.AddComponent<BoxCollider2D>();
            _Ground = new GameObject("Ground") { tag = "Ground" }.AddComponent<BoxCollider2D>();
        }

        [Fact]
        public void EventTriggerEnter_SendsOnlyForTagAndOnlyTheFirstWhenOnce()
        {
            var counter = Counter();
            var trigger = Add<EventTriggerEnter>().Set("_Tag", "Player").Set("_Target", List(counter)).Set("Once", true);
            // Ground has the wrong tag and sends nothing; with Once set, the second Player contact
            // sends nothing either.
            trigger.SendMessage("OnTriggerEnter2D", _Ground);
            Assert.Equal(0, counter.Count);
            trigger.SendMessage("OnTriggerEnter2D", _Player);
            trigger.SendMessage("OnTriggerEnter2D", _Player);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventTriggerExit_SendsAtEachExitOfTag()
        {
            var counter = Counter();
            var trigger = Add<EventTriggerExit>().Set("_Tag", "Player").Set("_Target", List(counter));
            // The enter is ignored by the exit sender, and each of the two exits counts.
            trigger.SendMessage("OnTriggerEnter2D", _Player);
            Assert.Equal(0, counter.Count);
            trigger.SendMessage("OnTriggerExit2D", _Player);
            trigger.SendMessage("OnTriggerExit2D", _Player);
            Assert.Equal(2, counter.Count);
        }

        [Fact]
        public void EventTriggerWait_SendsSecAfterTheContact()
        {
            var counter = Counter();
            // _Sec is 1: nothing at 0.9 s, one send by 1.1 s.
            var trigger = Add<EventTriggerWait>().Set("_Tag", "Player").Set("_Target", List(counter)).Set("_Sec", 1f);
            trigger.SendMessage("OnTriggerEnter2D", _Player);
            Engine.RunSeconds(0.9f);
            Assert.Equal(0, counter.Count);
            Engine.RunSeconds(0.2f);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventCollisionEnterAndExit_SendAtTheContactOfTag()
        {
            var (enterCount, exitCount) = (Counter(), Counter());
            var enter = Add<EventCollisionEnter>().Set("_Tag", "Player").Set("_Target", List(enterCount)).Set("Once", true);
            var exit = Add<EventCollisionExit>().Set("_Tag", "Player").Set("_Target", List(exitCount));
            // Contacts go Ground, Player, Player: the Once enter sender counts 1 and the exit
            // sender counts both Player exits.
            foreach (var contact in new[] { _Ground, _Player, _Player })
            {
                enter.SendMessage("OnCollisionEnter2D", new Collision2D(contact));
                exit.SendMessage("OnCollisionExit2D", new Collision2D(contact));
            }
            Assert.Equal((1, 2), (enterCount.Count, exitCount.Count));
        }

        [Fact]
        public void GimmickTriggerCollision_SendsAtTheContactAndHidesItsCollider()
        {
            var counter = Counter();
            var gimmick = Add<GimmickTriggerCollision>().Set("_TargetObject", List(counter)).Set("_Tag", "Player").Set("_IsHideCollider", true);
            var collider = gimmick.gameObject.AddComponent<BoxCollider2D>();
            // A wrong-tag collision leaves the collider on; the gimmick then reacts to a trigger
            // contact too, sending once and disabling its collider.
            gimmick.SendMessage("OnCollisionEnter2D", new Collision2D(_Ground));
            Assert.True(collider.enabled);
            gimmick.SendMessage("OnTriggerEnter2D", _Player);
            Assert.Equal(1, counter.Count);
            Assert.False(collider.enabled);
        }

        [Fact]
        public void GimmickTriggerCollisionWait_SendsWaitAfterTheContact()
        {
            var counter = Counter();
            var gimmick = Add<GimmickTriggerCollisionWait>().Set("_TargetObject", List(counter)).Set("_Tag", "Player").Set("_Wait", 1f);
            gimmick.SendMessage("OnCollisionEnter2D", new Collision2D(_Player));
            Engine.RunSeconds(0.9f);
            Assert.Equal(0, counter.Count);
            Engine.RunSeconds(0.2f);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void GimmickStartEvent_SendsAtStart()
        {
            var counter = Counter();
            // Nothing is sent when the component is added; after two frames the count is still 1,
            // so it does not repeat each frame.
            Add<GimmickStartEvent>().Set("_GameObjects", List(counter));
            Assert.Equal(0, counter.Count);
            Engine.Frame();
            Engine.Frame();
            Assert.Equal(1, counter.Count);
        }
    }
}
