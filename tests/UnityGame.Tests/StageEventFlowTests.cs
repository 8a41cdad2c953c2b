/*
 * Tests the stage-event receivers. Each test builds objects that hold one component, fills their
 * serialized fields through Set, and fires IReceiveMessage.Send at the receiver's GameObject. It
 * then advances Engine by frames or seconds and checks the results. StageEventCounter stands at
 * the end of a chain and counts the OnReceive calls that reach it. StageEventTest supplies the
 * helpers that make a component, make a counter, turn components into a target list, and send.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Action;
using UnityGame.App.Action.Event;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>A stage-event receiver that counts what reaches it.</summary>
    public class StageEventCounter : MonoBehaviour, IReceiveMessage
    {
        public int Count;
        /// <summary>
        /// Each message that reaches this object adds one.
        /// </summary>
        public void OnReceive() => Count++;
    }

    /// <summary>What the stage-event tests share: an object with one component, and a send to it.</summary>
    public abstract class StageEventTest : SceneTest
    {
        /// <summary>
        /// The object is active and named after the component type.
        /// </summary>
        protected static T Add<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

        protected static StageEventCounter Counter() => Add<StageEventCounter>();

        /// <summary>
        /// Receivers take their targets as GameObjects, so this turns components into their
        /// objects.
        /// </summary>
        protected static List<GameObject> List(params Component[] components) => components.Select(c => c.gameObject).ToList();

        /// <summary>
        /// IReceiveMessage.Send takes an array, so the one receiver object is wrapped in an array.
        /// </summary>
        protected static void Send(Component receiver) => IReceiveMessage.Send(new[] { receiver.gameObject });
    }

    /// <summary>The receivers that switch objects and pass control on: activation, waits, order, timer, calls.</summary>
    public class StageEventFlowTests : StageEventTest
    {
        public class Listener : MonoBehaviour
        {
            public List<object> Calls = new List<object>();
            public void SetNumber(int n) => Calls.Add(n);
            /// <summary>
            /// Private on purpose of the test: EventSendMessage must reach this method too.
            /// </summary>
            private void Hit() => Calls.Add("hit");
        }

        [Fact]
        public void EventActivate_SetsTheListToValueAndEachTargetToItsOwn()
        {
            // a starts active and b starts inactive, so a change to each one can be seen.
            var (a, b) = (new GameObject("a"), Inactive("b"));
            // This component's own _Value is not set, and the test expects the _GameObjects list
            // (a) to go inactive. Each Target b takes its own _Value, true.
            var activate = Add<EventActivate>().Set("_GameObjects", new List<GameObject> { a })
                .Set("_Targets", new List<EventActivate.Target> { new EventActivate.Target { _GameObject = b, _Value = true } });
            Send(activate);
            Assert.False(a.activeSelf);
            Assert.True(b.activeSelf);
        }

        [Fact]
        public void EventActivateEx_SetsEachGroupToItsValue()
        {
            var (a, b) = (new GameObject("a"), Inactive("b"));
            var activate = Add<EventActivateEx>().Set("_TargetList", new List<EventActivateEx.Target>
            {
                new EventActivateEx.Target { _Targets = new List<GameObject> { a }, _Value = false },
                new EventActivateEx.Target { _Targets = new List<GameObject> { b }, _Value = true },
            });
            Send(activate);
            Assert.False(a.activeSelf);
            Assert.True(b.activeSelf);
        }

        [Fact]
        public void EventMessage_PassesOnToItsList()
        {
            var counter = Counter();
            Send(Add<EventMessage>().Set("_GameObjects", List(counter)));
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventWait_PassesOnAfterSec()
        {
            var counter = Counter();
            // The field name "_Gameobjects" is used as it stands. After 0.9 s nothing has arrived;
            // after 1.1 s in total it has.
            Send(Add<EventWait>().Set("_Gameobjects", List(counter)).Set("_Sec", 1f));
            Engine.RunSeconds(0.9f);
            Assert.Equal(0, counter.Count);
            Engine.RunSeconds(0.2f);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventDelayFrame_PassesOnAfterDelayFrames()
        {
            var counter = Counter();
            // With a delay of 3 frames, nothing arrives after 2 frames and one send arrives on the
            // third.
            Send(Add<EventDelayFrame>().Set("_GameObjects", List(counter)).Set("_Delay", 3));
            Engine.Run(2);
            Assert.Equal(0, counter.Count);
            Engine.Run(1);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventReceive_PassesOnAfterDelayOnlyOnce()
        {
            var counter = Counter();
            var receive = Add<EventReceive>().Set("_Target", List(counter)).Set("_Delay", 0.5f);
            Send(receive);
            // A second send during the wait must not start a second pass.
            Send(receive);
            Engine.RunSeconds(0.4f);
            Assert.Equal(0, counter.Count);
            Engine.RunSeconds(0.2f);
            // A send after the first pass is also ignored, so the count stays at 1 even after
            // another second.
            Send(receive);
            Engine.RunSeconds(1);
            Assert.Equal(1, counter.Count);
        }

        [Fact]
        public void EventOrderAction_SendsToTheNextActionEachTimeUntilTheLast()
        {
            var (first, second) = (Counter(), Counter());
            var order = Add<EventOrderAction>().Set("_Actions", List(first, second));
            Send(order);
            Assert.Equal((1, 0), (first.Count, second.Count));
            Send(order);
            // The list has only two actions, so this third send reaches neither counter.
            Send(order);
            Assert.Equal((1, 1), (first.Count, second.Count));
        }

        [Fact]
        public void EventRandomAction_PicksEachActionOnceBeforeAnyAgain()
        {
            var counters = new[] { Counter(), Counter(), Counter() };
            var random = Add<EventRandomAction>().Set("_Action", List(counters));
            // Three sends over three actions must hit each one exactly once, with no repeats.
            for (var i = 0; i < 3; i++) Send(random);
            Assert.All(counters, c => Assert.Equal(1, c.Count));
            // Once every action has been used, a fourth send picks one again, for 4 in total.
            Send(random);
            Assert.Equal(4, counters.Sum(c => c.Count));
        }

        [Fact]
        public void EventTimer_CountsDownEverySecondShowingItAndSendingSecAct()
        {
            var (counter, text) = (Counter(), Add<Text>());
            var timer = Add<EventTimer>().Set("_IsEvent", true).Set("_Type", EventTimer.Type.Subtraction)
                .Set("_StartingTime", 3).Set("_EngingTime", 0).Set("_Delay", 1f).Set("_TextNum", text).Set("_SecAct", List(counter));
            // With _IsEvent true the timer waits for a send, so after 3 s the text is still empty.
            Engine.RunSeconds(3);
            Assert.Equal("", text.text);
            Send(timer);
            // The first tick shows the start value 3. Each later second shows the next value and
            // sends _SecAct: 3 to 2, 2 to 1, 1 to 0. Counting then stops at "0" after 3 sends.
            Engine.RunSeconds(1.1f);
            Assert.Equal("3", text.text);
            Engine.RunSeconds(1);
            Assert.Equal(("2", 1), (text.text, counter.Count));
            Engine.RunSeconds(5);
            Assert.Equal(("0", 3), (text.text, counter.Count));
        }

        [Fact]
        public void EventTimer_WithoutIsEventCountsUpFromStart()
        {
            var text = Add<Text>();
            // Without _IsEvent the timer starts by itself. It counts up from 1, showing 2 after
            // 1.1 s, and stops at _EngingTime, which is 3.
            Add<EventTimer>().Set("_Type", EventTimer.Type.Addition).Set("_StartingTime", 1).Set("_EngingTime", 3)
                .Set("_TextNum", text).Set("_SecAct", new List<GameObject>());
            Engine.RunSeconds(1.1f);
            Assert.Equal("2", text.text);
            Engine.RunSeconds(5);
            Assert.Equal("3", text.text);
        }

        [Fact]
        public void EventCallMethod_InvokesEvent()
        {
            var call = Add<EventCallMethod>();
            var calls = 0;
            ((UnityEngine.Events.UnityEvent)call.Get("_Event")).AddListener(() => calls++);
            Send(call);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void EventSendMessage_CallsTheMethodOfTheNamedComponentWithTheChosenParameter()
        {
            var listener = Add<Listener>();
            Send(Add<EventSendMessage>().Set("_SendList", new List<EventSendMessage.Send>
            {
                new EventSendMessage.Send { _TargetList = List(listener), _ClassName = nameof(Listener), _MethodName = "SetNumber", _Parameter = EventSendMessage.Parameter.INT, _IntValue = 7, _StringValue = "x" },
                new EventSendMessage.Send { _TargetList = List(listener), _ClassName = nameof(Listener), _MethodName = "Hit", _Parameter = EventSendMessage.Parameter.NONE, _IntValue = 1 },
            }));
            Assert.Equal(new object[] { 7, "hit" }, listener.Calls);
        }
    }
}
