/*
 * Checks the stage-event receivers that change components and objects. Each test builds a receiver
 * with Add, fills its fields through chained Set calls, fires it with Send and then asserts on the
 * objects it reached. The generator tests advance time with Engine.RunSeconds and count copies
 * through Copies, and the sibling test uses Engine.Frame to run start-time work. Enemy records the
 * value it is sent, so the last test can tell which objects the enemy-death receiver reached.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityGame.App.Action;
using UnityGame.App.Action.Event;
using UnityGame.App.Scene;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The receivers that change components and objects: enable, destroy, copy, generate, tag, layer, parent, order, control, enemies.</summary>
    public class StageEventObjectTests : StageEventTest
    {
        /// <summary>
        /// Flag stays null until OnReceiveCustom runs, so a null Flag proves this object never got
        /// the message.
        /// </summary>
        public class Enemy : MonoBehaviour, IRecieverCustomMessage
        {
            public bool? Flag;
            public void OnReceiveCustom(bool flg) => Flag = flg;
        }

        /// <summary>
        /// Matches only the exact name plus "(Clone)", so the source object with the plain name is
        /// left out; the query runs anew on each call and sees the scene as it is at that moment.
        /// </summary>
        private static IEnumerable<GameObject> Copies(string name) => Engine.All.Where(g => g.name == name + "(Clone)");

        [Fact]
        public void EventComponentActivate_SwitchesTheNamedComponent()
        {
            var collider = Add<BoxCollider2D>();
            Send(Add<EventComponentActivate>().Set("_GameObjects", List(collider)).Set("_ClassName", "BoxCollider2D").Set("_Value", false));
            Assert.False(collider.enabled);
        }

        [Fact]
        public void EventDestroyComponent_DestroysTheNamedComponent()
        {
            var collider = Add<BoxCollider2D>();
            Send(Add<EventDestroyComponent>().Set("_Target", List(collider)).Set("_ClassName", "BoxCollider2D"));
            Assert.Null(collider.gameObject.GetComponent<BoxCollider2D>());
        }

        [Fact]
        public void EventCreator_CopiesOriginalAtItsPositionPlusOffset()
        {
            // The creator stands at (2,3,0) and _Offset is (0,1), so each copy should land at
            // (2,4,0); sending twice and finding two copies shows that each Send makes a new copy.
            var creator = Add<EventCreator>().Set("_Original", new GameObject("Coin")).Set("_Offset", new Vector2(0, 1));
            creator.transform.position = new Vector3(2, 3, 0);
            Send(creator);
            Send(creator);
            Assert.Equal(2, Copies("Coin").Count());
            Assert.All(Copies("Coin"), c => Assert.Equal(new Vector3(2, 4, 0), c.transform.position));
        }

        [Fact]
        public void EventGenerater_CopiesUnderParentAtThePointsInOrderEveryDelayUpToMaxLimit()
        {
            var (parent, a, b) = (new GameObject("Parent"), new GameObject("A").transform, new GameObject("B").transform);
            (a.position, b.position) = (new Vector3(1, 0, 0), new Vector3(2, 0, 0));
            // Timer mode with points A (x 1) and B (x 2): nothing exists by 0.9 s, and by 5.9 s
            // there are exactly three copies at x 1, 2, 1, so the points are used in list order
            // and wrap back to A, and the total stops at _MaxLimit 3 although _Limit is 5.
            var generater = Add<EventGenerater>().Set("_Prefab", new GameObject("Missile")).Set("_Parent", parent)
                .Set("_Type", EventGenerater.Type.Timer).Set("_Transform", new List<Transform> { a, b })
                .Set("_Sec", 1f).Set("_Delay", 0.5f).Set("_Limit", 5).Set("_MaxLimit", 3);
            Send(generater);
            Engine.RunSeconds(0.9f);
            Assert.Empty(Copies("Missile"));
            Engine.RunSeconds(5);
            Assert.Equal(new[] { 1f, 2f, 1f }, Copies("Missile").Select(c => c.transform.position.x));
            Assert.All(Copies("Missile"), c => Assert.Equal(parent.transform, c.transform.parent));
        }

        [Fact]
        public void EventGenerater_WaitsForACopyToGoWhileLimitAreAlive()
        {
            // Only _Delay and _MaxLimit are set here; after 3 s one copy is alive, and once it is
            // destroyed a new one appears within 1 s, which the test name reads as waiting for a
            // live copy to go before making the next.
            var generater = Add<EventGenerater>().Set("_Prefab", new GameObject("Missile")).Set("_Type", EventGenerater.Type.Timer)
                .Set("_Transform", new List<Transform> { new GameObject("A").transform }).Set("_Delay", 0.5f).Set("_MaxLimit", 3);
            Send(generater);
            Engine.RunSeconds(3);
            Assert.Single(Copies("Missile"));
            Object.Destroy(Copies("Missile").Single());
            Engine.RunSeconds(1);
            Assert.Single(Copies("Missile"));
        }

        [Fact]
        public void EventTag_TagsItsObjects()
        {
            var obj = new GameObject("Block");
            Send(Add<EventTag>().Set("_GameObjects", new List<GameObject> { obj }).Set("_Tag", "Dead"));
            Assert.Equal("Dead", obj.tag);
        }

        [Fact]
        public void EventChangeLayer_MovesItsObjectsToTheNamedLayer()
        {
            var obj = new GameObject("Block");
            // Layer 2 is Unity's built-in "Ignore Raycast" layer, so the name must be resolved to
            // its index.
            Send(Add<EventChangeLayer>().Set("_GameObjects", new List<GameObject> { obj }).Set("_Name", "Ignore Raycast"));
            Assert.Equal(2, obj.layer);
        }

        [Fact]
        public void EventSetParent_PutsTheChildrenUnderParent()
        {
            var (parent, child) = (new GameObject("Parent"), new GameObject("Child"));
            Send(Add<EventSetParent>().Set("_Parent", parent).Set("_Children", new List<GameObject> { child }));
            Assert.Equal(parent.transform, child.transform.parent);
        }

        [Fact]
        public void EventSetSibling_MovesAtStartOrOnReceiveAsItsFlagsSay()
        {
            var parent = new GameObject("Parent").transform;
            var (a, b, c) = (new GameObject("a"), new GameObject("b"), new GameObject("c"));
            foreach (var g in new[] { a, b, c }) g.transform.SetParent(parent);
            var first = Add<EventSetSibling>().Set("_Target", new List<GameObject> { c }).Set("_IsStart", true);
            // The nested Type enum is non-public, so its member with underlying value 1 is made
            // through reflection; the test expects that member to mean moving to the end.
            var lastType = System.Enum.ToObject(typeof(EventSetSibling).GetNestedType("Type", System.Reflection.BindingFlags.NonPublic), 1);
            var last = Add<EventSetSibling>().Set("_Target", new List<GameObject> { c }).Set("_IsReceive", true).Set("_Type", lastType);
            // c starts last, at index 2; one frame lets the start-time receiver move it to index
            // 0, while the other has no _IsStart and does nothing yet.
            Engine.Frame();
            Assert.Equal(0, c.transform.GetSiblingIndex());
            Send(last);
            Assert.Equal(2, c.transform.GetSiblingIndex());
            Send(first);
            Assert.Equal(2, c.transform.GetSiblingIndex());
        }

        [Fact]
        public void EventSetControl_SetsTheStagesIsDisableControl()
        {
            var stage = Add<Stage>();
            Send(Add<EventSetControl>().Set("_IsDisable", true));
            Assert.True(stage.IsDisableControl);
        }

        [Fact]
        public void EventEnemyDead_TellsEveryEnemyIsDead()
        {
            // Only the object tagged "Enemy" should get true; the untagged one keeps a null Flag.
            var enemy = Add<Enemy>();
            enemy.tag = "Enemy";
            var other = Add<Enemy>();
            Send(Add<EventEnemyDead>().Set("_IsDead", true));
            Assert.Equal(true, enemy.Flag);
            Assert.Null(other.Flag);
        }
    }
}
