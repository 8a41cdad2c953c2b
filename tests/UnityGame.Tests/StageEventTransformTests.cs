/*
 * Checks the receivers that move, turn, scale and shake objects, relocate the player, slide the
 * camera and ride a vehicle along points. At and Player build objects at a position; Player also
 * tags the object Tag.Player and adds the SpriteRenderer whose sorting the pipe warp changes, and
 * no warp receiver is given the player, so they must find it by that tag. Timed receivers are
 * sampled with Engine.RunSeconds before and a little after their _Sec. The vehicle objects are
 * built inactive, filled, then activated, so their start-up code sees the filled fields.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App;
using UnityGame.App.Action.Event;
using UnityGame.App.Action.Gimmick;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The receivers that move, turn, scale and shake objects, warp the player and slide the camera.</summary>
    public class StageEventTransformTests : StageEventTest
    {
        /// <summary>
        /// new Vector3(x, y) leaves z at 0; the initializer sets the position on the new object's
        /// own transform.
        /// </summary>
        private static GameObject At(string name, float x, float y) => new GameObject(name) { transform = { position = new Vector3(x, y) } };

        private static Transform Player(float x, float y)
        {
            var player = At("player", x, y);
            player.tag = Tag.Player;
            player.AddComponent<SpriteRenderer>();
            return player.transform;
        }

        [Fact]
        public void EventMovePos_MovesToPosOverSecKeepingZ()
        {
            // Starting at z 3 and aiming at the two-dimensional (4,2), the object must end at
            // (4,2,3); half-way it is not there yet, and at 1.1 s it is exact.
            var go = new GameObject("go") { transform = { position = new Vector3(0, 0, 3) } };
            Send(Add<EventMovePos>().Set("_GameObjects", new List<GameObject> { go }).Set("_Pos", new Vector2(4, 2)).Set("_Sec", 1f));
            Engine.RunSeconds(0.5f);
            Assert.NotEqual(new Vector3(4, 2, 3), go.transform.position);
            Engine.RunSeconds(0.6f);
            Assert.Equal(new Vector3(4, 2, 3), go.transform.position);
        }

        [Fact]
        public void EventMovePos_GoesToTargetRatherThanPos()
        {
            var go = new GameObject("go");
            // With _Target set, the object goes to the target's (-3,5) instead of _Pos.
            Send(Add<EventMovePos>().Set("_GameObjects", new List<GameObject> { go }).Set("_Target", At("target", -3, 5)).Set("_Sec", 0.2f));
            Engine.RunSeconds(0.3f);
            Assert.Equal(new Vector3(-3, 5), go.transform.position);
        }

        [Fact]
        public void EventMoveAdd_MovesByAmount_TurnedObjectsTheOtherWayWhenDirAdjust()
        {
            // From (1,1), the unturned object moves by (2,3) to (3,4); the one turned 180° about y
            // has x flipped, reaching (1 − 2, 1 + 3) = (-1,4).
            var (go, turned) = (At("go", 1, 1), At("turned", 1, 1));
            turned.transform.eulerAngles = new Vector3(0, 180, 0);
            Send(Add<EventMoveAdd>().Set("_GameObjects", new List<GameObject> { go, turned }).Set("_Amount", new Vector2(2, 3))
                .Set("_Sec", 0.5f).Set("_IsDirAdjust", true));
            Engine.RunSeconds(0.6f);
            Assert.Equal(new Vector3(3, 4), go.transform.position);
            Assert.Equal(new Vector3(-1, 4), turned.transform.position);
        }

        [Fact]
        public void EventRotateAdd_TurnsByAmountOnZ()
        {
            var go = new GameObject("go");
            go.transform.eulerAngles = new Vector3(0, 0, 30);
            Send(Add<EventRotateAdd>().Set("_GameObjects", new List<GameObject> { go }).Set("_Amount", 90f).Set("_Sec", 0.5f));
            Engine.RunSeconds(0.6f);
            // 30° plus 90° gives 120°, compared to 2 decimals since Euler angles read back from a
            // rotation are not exact.
            Assert.Equal(120f, go.transform.eulerAngles.z, 2);
        }

        [Fact]
        public void EventScaling_AddsAmountToTheScale()
        {
            var go = new GameObject("go");
            Send(Add<EventScaling>().Set("_GameObjects", new List<GameObject> { go }).Set("_Amount", new Vector2(1, 0.5f)).Set("_Sec", 0.5f));
            Engine.RunSeconds(0.6f);
            Assert.Equal(new Vector3(2, 1.5f, 1), go.transform.localScale);
        }

        [Fact]
        public void EventShake_ShakesWithinRangeThenComesBack()
        {
            var go = At("go", 1, 1);
            // At 0.2 s the object is off its start by at most 0.5 on each axis, and after 1.2 s it
            // is back exactly at (1,1).
            Send(Add<EventShake>().Set("_GameObjects", new List<GameObject> { go }).Set("_Range", new Vector2(0.5f, 0.5f)).Set("_Sec", 1f));
            Engine.RunSeconds(0.2f);
            var offset = go.transform.position - new Vector3(1, 1);
            Assert.NotEqual(Vector3.zero, offset);
            Assert.True(Mathf.Abs(offset.x) <= 0.5f && Mathf.Abs(offset.y) <= 0.5f);
            Engine.RunSeconds(1f);
            Assert.Equal(new Vector3(1, 1), go.transform.position);
        }

        [Fact]
        public void EventSetPosition_PutsMoveOnTarget()
        {
            var (move, target) = (At("move", 0, 0), new GameObject("target") { transform = { position = new Vector3(2, 3, 4) } });
            Send(Add<EventSetPosition>().Set("_Move", move.transform).Set("_Target", target.transform));
            Assert.Equal(new Vector3(2, 3, 4), move.transform.position);
        }

        [Fact]
        public void EventSetPositionAxis_CopiesOnlyTheCheckedAxes()
        {
            var (move, target) = (At("move", 1, 1), At("target", 5, 6));
            // Only _Y is set, so x stays 1 and y becomes 6.
            Send(Add<EventSetPositionAxis>().Set("_Move", move.transform).Set("_Target", target.transform).Set("_Y", true));
            Assert.Equal(new Vector3(1, 6), move.transform.position);
        }

        [Fact]
        public void EventTeleportation_MovesThePlayerOnItsAxisOnly()
        {
            var player = Player(1, 1);
            // Axis Y takes only the destination's y: the player goes from (1,1) to (1,9), and x 8
            // is ignored.
            Send(Add<EventTeleportation>().Set("_Axis", EventTeleportation.Axis.Y).Set("_Transform", At("to", 8, 9).transform));
            Assert.Equal(new Vector3(1, 9), player.position);
        }

        [Fact]
        public void EventWarp_PutsThePlayerOnTrans()
        {
            var player = Player(1, 1);
            Send(Add<EventWarp>().Set("_Trans", At("to", 8, 9).transform));
            Assert.Equal(new Vector3(8, 9), player.position);
        }

        [Fact]
        public void EventWarpPipe_GoesInTheFromWayThenComesOutAtTransTheToWay()
        {
            var player = Player(0, 0);
            var sprite = player.GetComponent<SpriteRenderer>();
            var (middle, complete) = (Counter(), Counter());
            // Trace with _Delay 0.5: at 0.4 s the player is untouched on "Default"; by 1.0 s it
            // sinks at x 0 on "Pipe" order -1; by 1.6 s the middle message has gone once and it is
            // below the exit at x 10; by 2.6 s it has risen to (10,0), is back on "Default" order
            // 0 and complete has gone once.
            Send(Add<EventWarpPipe>().Set("_Trans", At("exit", 10, 0).transform).Set("_LayerNamer", "Pipe").Set("_Order", -1)
                .Set("_PipeFrom", PipeDir.Downward).Set("_PipeTo", PipeDir.Upward).Set("_Delay", 0.5f)
                .Set("_MiddleAct", List(middle)).Set("_CompleteAct", List(complete)));
            Engine.RunSeconds(0.4f);
            Assert.Equal(("Default", Vector3.zero), (sprite.sortingLayerName, player.position));
            Engine.RunSeconds(0.6f);
            Assert.True(player.position.y < 0 && player.position.x == 0);
            Assert.Equal(("Pipe", -1), (sprite.sortingLayerName, sprite.sortingOrder));
            Engine.RunSeconds(0.6f);
            Assert.Equal(1, middle.Count);
            Assert.True(player.position.y < 0 && player.position.x == 10);
            Assert.Equal(0, complete.Count);
            Engine.RunSeconds(1f);
            Assert.Equal(new Vector3(10, 0), player.position);
            Assert.Equal(("Default", 0, 1), (sprite.sortingLayerName, sprite.sortingOrder, complete.Count));
        }

        [Fact]
        public void EventCameraSlide_SlidesTheMainCameraOnceThenSendsComplete()
        {
            // The slide must find the camera by Tag.Camera; z -10 is kept through the slide.
            var camera = new GameObject("camera") { tag = Tag.Camera, transform = { position = new Vector3(0, 0, -10) } };
            camera.AddComponent<Camera>();
            var complete = Counter();
            // Relative (5,1) from (0,0,-10) ends at (5,1,-10); the second Send after the first
            // slide has ended must move nothing, so the camera is not at (10,2,-10) and complete
            // counts 1.
            var slide = Add<EventCameraSlide>().Set("_MovePos", new Vector2(5, 1)).Set("_IsRelative", true).Set("_Sec", 0.5f)
                .Set("_CompleteAct", List(complete));
            Send(slide);
            Engine.RunSeconds(0.3f);
            Assert.Equal(0, complete.Count);
            Engine.RunSeconds(0.3f);
            Send(slide);
            Engine.RunSeconds(0.6f);
            Assert.Equal(new Vector3(5, 1, -10), camera.transform.position);
            Assert.Equal(1, complete.Count);
        }

        [Fact]
        public void GimmickMoveVehicleEx_AutoPlayRidesThePointsAtTheirVelocitiesThenCompletes()
        {
            var complete = Counter();
            // Starting at the origin, reaching a (2,0) at speed 4 takes 0.5 s; b's 0.5 s _Delay is
            // expected before leaving a, so moving from 1.0 s at speed 2 puts y near 0.6 at 1.3 s,
            // and b (2,2) is reached by 2.0 s with one complete message.
            var vehicle = Inactive("vehicle").AddComponent<GimmickMoveVehicleEx>().Set("_AutoPlay", true).Set("_CompleteAct", List(complete))
                .Set("_Target", new List<GimmickMoveVehicleEx.Target>
                {
                    new GimmickMoveVehicleEx.Target { _Transform = At("a", 2, 0).transform, _Velocity = 4 },
                    new GimmickMoveVehicleEx.Target { _Transform = At("b", 2, 2).transform, _Velocity = 2, _Delay = 0.5f },
                });
            vehicle.gameObject.SetActive(true);
            Engine.RunSeconds(0.55f);
            Assert.Equal(new Vector3(2, 0), vehicle.transform.position);
            Engine.RunSeconds(0.75f);
            Assert.InRange(vehicle.transform.position.y, 0.2f, 0.8f);
            Engine.RunSeconds(1f);
            Assert.Equal((new Vector3(2, 2), 1), (vehicle.transform.position, complete.Count));
        }

        [Fact]
        public void GimmickMoveVehicleEx_ReverseLoopRidesBackForMoveCountRuns()
        {
            var complete = Counter();
            // Not auto-played, so Send starts it: out to (3,0) at speed 6 takes 0.5 s and the
            // reverse leg another 0.5 s, so at 0.75 s x is about 1.5 on the way back, and by 1.25
            // s it is at the origin with one complete message.
            var vehicle = Inactive("vehicle").AddComponent<GimmickMoveVehicleEx>().Set("_IsLoop", true).Set("_LoopType", GimmickMoveVehicleEx.LoopType.Reverse)
                .Set("_MoveCount", 2).Set("_CompleteAct", List(complete))
                .Set("_Target", new List<GimmickMoveVehicleEx.Target> { new GimmickMoveVehicleEx.Target { _Transform = At("a", 3, 0).transform, _Velocity = 6 } });
            vehicle.gameObject.SetActive(true);
            Send(vehicle);
            Engine.RunSeconds(0.75f);
            Assert.InRange(vehicle.transform.position.x, 1f, 2f);
            Assert.Equal(0, complete.Count);
            Engine.RunSeconds(0.5f);
            Assert.Equal((Vector3.zero, 1), (vehicle.transform.position, complete.Count));
        }
    }
}
