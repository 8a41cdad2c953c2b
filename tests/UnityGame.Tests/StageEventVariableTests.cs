// The stage-event receivers that set and test the gimmick variables.
using UnityEngine;
using UnityGame.App.Action.Event;
using UnityGame.App.Action.Gimmick;
using Xunit;

namespace UnityGame.Tests
{
    public class StageEventVariableTests : StageEventTest
    {
        [Fact]
        public void EventVariableBooleanAndInteger_SetTheVariable()
        {
            // Both variables must hold the new values as soon as Send returns, because no frame
            // runs before the asserts.
            var (flag, number) = (Add<GimmickVariableBoolean>(), Add<GimmickVariableInteger>());
            Send(Add<EventVariableBoolean>().Set("_Variable", flag.gameObject).Set("_Value", true));
            Send(Add<EventVariableInteger>().Set("_Variable", number.gameObject).Set("_Value", 7));
            Assert.True(flag.Get());
            Assert.Equal(7, number.Get());
        }

        [Fact]
        public void EventVariableMoveFloat_MovesTheVariableToTargetOverTime_ReplacingItsEarlierMove()
        {
            var value = Add<GimmickVariableSingle>();
            // _Time is the length of the move, 1 second. Halfway through, the value must lie well
            // inside the span toward 10, so the move is neither instant nor already finished.
            var move = Add<EventVariableMoveFloat>().Set("_Variable", value.gameObject).Set("_Target", 10f).Set("_Time", 1f);
            Send(move);
            Engine.RunSeconds(0.5f);
            Assert.InRange(value.Get(), 1f, 9f);
            // The same receiver is sent again with target -2 while the first move is still
            // running. After 1.1 seconds, slightly more than _Time, the value is exactly -2, so
            // the new move replaced the earlier one rather than running beside it.
            move.Set("_Target", -2f);
            Send(move);
            Engine.RunSeconds(1.1f);
            Assert.Equal(-2f, value.Get());
        }

        [Fact]
        public void EventTransitionVariableBoolean_SendsTrueOrFalseByTheVariable()
        {
            // The flag starts unset, so the first send goes to _False. After Set(true), the second
            // send goes to _True, giving one count on each counter.
            var (flag, yes, no) = (Add<GimmickVariableBoolean>(), Counter(), Counter());
            var transition = Add<EventTransitionVariableBoolean>().Set("_Variable", flag.gameObject).Set("_True", List(yes)).Set("_False", List(no));
            Send(transition);
            flag.Set(true);
            Send(transition);
            Assert.Equal((1, 1), (yes.Count, no.Count));
        }

        /// <summary>
        /// The variable is set to 5, and each row gives a comparison type, the value to compare
        /// with, and which list must fire.
        /// </summary>
        [Theory]
        [InlineData(0, 5, true)]
        [InlineData(1, 5, false)]
        [InlineData(2, 4, true)]
        [InlineData(3, 6, false)]
        [InlineData(4, 6, true)]
        [InlineData(5, 4, false)]
        public void EventTransitionVariableInteger_ComparesTheVariableWithValueByType(int type, int value, bool expected)
        {
            var (number, yes, no) = (Add<GimmickVariableInteger>(), Counter(), Counter());
            number.Set(5);
            Send(Add<EventTransitionVariableInteger>().Set("_Variable", number.gameObject).Set("_Type", type).Set("_Value", value)
                .Set("_True", List(yes)).Set("_False", List(no)));
            // Each send fires exactly one list: (1, 0) for true and (0, 1) for false, never both
            // and never neither.
            Assert.Equal(expected ? (1, 0) : (0, 1), (yes.Count, no.Count));
        }
    }
}
