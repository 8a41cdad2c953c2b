/*
 * Checks the pointer components, and the gimmicks built on them, by faking the left button and the
 * pointer position. Each test then either sends Unity's mouse messages directly or runs frames so
 * that components which poll the button notice the change. Every stream is recorded into a list
 * and compared with the exact world points it should carry. The main camera sits at z -10, so the
 * z of each point shows which depth a component projects to: -10 for the camera plane, 0 for the
 * object at the origin, -6 for a camera distance of 4. Gimmick tests wire Receiver components as
 * their targets and count what arrives.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UnityGame.App.Action;
using UnityGame.App.Action.Gimmick;
using UnityGame.Touch;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The touch streams fed by the pointer, and the gimmicks that listen to them.</summary>
    public class TouchTests : SceneTest
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own camera tagged
        /// MainCamera, whose z of -10 appears in the points the touch components report.
        /// </summary>
        public TouchTests()
        {
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 0, -10);
        }

        /// <summary>
        /// Counts every OnReceive call, so a test can read how many times a gimmick sent to it.
        /// </summary>
        private class Receiver : MonoBehaviour, IReceiveMessage
        {
            public int Count;
            public void OnReceive() => Count++;
        }

        /// <summary>Points the pointer at world (x, y): the camera's orthographic size is 5, so the screen's height is 10 units.</summary>
        private static void At(float x, float y) =>
            Input.mousePosition = new Vector3(Screen.width / 2f + x * Screen.height / 10f, Screen.height / 2f + y * Screen.height / 10f, 0);

        private static void Press(bool pressed) => Input.SetMouseButton(0, pressed);

        /// <summary>
        /// Collects every emitted value in arrival order, so the asserts also catch unwanted
        /// repeats.
        /// </summary>
        private static List<T> Record<T>(IObservable<T> stream)
        {
            var list = new List<T>();
            stream.Subscribe(list.Add);
            return list;
        }

        private static T Add<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

        private static Receiver NewReceiver() => Add<Receiver>();

        [Fact]
        public void Touch2D_EmitsDownAndUpAtTheMouseMessages()
        {
            var touch = Add<Touch2D>();
            var down = Record(touch.OnTouchDown());
            var up = Record(touch.OnTouchUp());
            // At(1, 2) puts the pointer 1 unit right of and 2 units above the screen centre.
            // Touch2D reports that point at the camera's z, giving (1, 2, -10).
            At(1, 2);
            Press(true);
            touch.SendMessage("OnMouseDown");
            // Three frames pass with the button held, and down still holds a single point, so
            // holding does not repeat the event.
            Engine.Run(3);
            Assert.Equal(new[] { new Vector3(1, 2, -10) }, down);
            Assert.Empty(up);
            At(-1, 0);
            Press(false);
            touch.SendMessage("OnMouseUp");
            Assert.Equal(new[] { new Vector3(-1, 0, -10) }, up);
            // Releasing adds to up only, never to down.
            Assert.Single(down);
        }

        [Fact]
        public void Drag2D_EmitsStartDragEndAtTheObjectsDepth()
        {
            // Down, drag and up each emit one point at the pointer's current position. The z is 0,
            // the depth of the object at the origin.
            var drag = Add<Drag2D>();
            var (start, moves, end) = (Record(drag.OnDragStart()), Record(drag.OnDrag()), Record(drag.OnDragEnd()));
            At(0, 0);
            drag.SendMessage("OnMouseDown");
            At(1, 2);
            drag.SendMessage("OnMouseDrag");
            At(2, 2);
            drag.SendMessage("OnMouseUp");
            Assert.Equal(new[] { Vector3.zero }, start);
            Assert.Equal(new[] { new Vector3(1, 2, 0) }, moves);
            Assert.Equal(new[] { new Vector3(2, 2, 0) }, end);
        }

        [Fact]
        public void DragPerspective_PlacesPointsAtCameraDistance()
        {
            // With the camera at z -10 and _CameraDistance 4, the start point lands at -10 + 4 =
            // -6.
            var drag = Add<DragPerspective>().Set("_CameraDistance", 4f);
            var start = Record(drag.OnDragStart());
            At(1, 1);
            drag.SendMessage("OnMouseDown");
            Assert.Equal(new[] { new Vector3(1, 1, -6) }, start);
        }

        [Fact]
        public void Drag2DNoCollider_FollowsThePointerAnywhere()
        {
            // No mouse messages are sent. Only running frames drives this component, which reads
            // the button by itself.
            var drag = Add<Drag2DNoCollider>();
            var (start, moves, end) = (Record(drag.OnDragStart()), Record(drag.OnDrag()), Record(drag.OnDragEnd()));
            // A frame with the button up emits nothing.
            Engine.Run(1);
            Assert.Empty(start);
            At(1, 0);
            Press(true);
            Engine.Run(1);
            At(2, 1);
            Engine.Run(1);
            // After the release, two frames pass and the end point is the last pointer position,
            // (2, 1, 0).
            Press(false);
            Engine.Run(2);
            Assert.Equal(new[] { new Vector3(1, 0, 0) }, start);
            Assert.Equal(new[] { new Vector3(2, 1, 0) }, moves);
            Assert.Equal(new[] { new Vector3(2, 1, 0) }, end);
        }

        [Fact]
        public void Drag2DLongTap_StartsOnlyAfterTheThreshold()
        {
            // _ThresholdSenconds is set as spelled. A 0.2-second hold released before the
            // 0.3-second threshold emits neither a start nor an end.
            var drag = Add<Drag2DLongTap>().Set("_ThresholdSenconds", 0.3f);
            var (start, moves, end) = (Record(drag.OnDragStart()), Record(drag.OnDrag()), Record(drag.OnDragEnd()));
            Press(true);
            drag.SendMessage("OnMouseDown");
            Engine.RunSeconds(0.2f);
            Press(false);
            Engine.RunSeconds(0.5f);
            Assert.Empty(start);
            Assert.Empty(end);

            Press(true);
            drag.SendMessage("OnMouseDown");
            // On the second hold there is no start at 0.2 seconds and one start by 0.4 seconds;
            // after that, drags and the end follow the pointer.
            Engine.RunSeconds(0.2f);
            Assert.Empty(start);
            Engine.RunSeconds(0.2f);
            Assert.Single(start);
            At(1, 1);
            Engine.Run(1);
            Assert.Equal(new Vector3(1, 1, 0), moves[^1]);
            Press(false);
            Engine.Run(1);
            Assert.Equal(new[] { new Vector3(1, 1, 0) }, end);
        }

        [Fact]
        public void Swipe_QuickFarReleasesSwipeByMainDirection()
        {
            // These field names have no underscore and are set as they stand. A release counts as
            // a swipe only if it comes within 0.5 seconds and after moving more than 1 unit.
            var swipe = Add<Swipe>().Set("ThresholdSenconds", 0.5f).Set("ThresholdDistance", 1f);
            var (up, down, right, left) = (Record(swipe.OnSwipeUp()), Record(swipe.OnSwipeDown()), Record(swipe.OnSwipeRight()), Record(swipe.OnSwipeLeft()));
            var touchUp = Record(swipe.OnTouchUp());
            // Presses at the origin, moves to (dx, dy), waits the given time and releases, with
            // one frame after the press and one after the release.
            void Gesture(float dx, float dy, float seconds)
            {
                At(0, 0);
                Press(true);
                Engine.Run(1);
                At(dx, dy);
                Engine.RunSeconds(seconds);
                Press(false);
                Engine.Run(1);
            }

            // (2, 1) covers about 2.24 units in 0.2 seconds with the larger part along x, so it is
            // a right swipe. (-1, -3) is mostly negative y, so it is a down swipe.
            Gesture(2, 1, 0.2f);
            Assert.Single(right);
            Gesture(-1, -3, 0.2f);
            Assert.Single(down);
            Gesture(2, 0, 1f);   // too slow
            Gesture(0.5f, 0, 0.1f);   // too short
            Assert.Equal((1, 1, 0, 0), (right.Count, down.Count, up.Count, left.Count));
            // The touch-up stream fires on every release, swipe or not, so all four gestures
            // count. The last one carries (0.5, 0) at the camera's z.
            Assert.Equal(4, touchUp.Count);
            Assert.Equal(new Vector3(0.5f, 0, -10), touchUp[^1]);
        }

        [Fact]
        public void LongTap_EmitsOnceWhenHeldPastTheThreshold()
        {
            var tap = Add<LongTap>().Set("_ThresholdSenconds", 0.3f);
            var taps = Record(tap.OnLongTap());
            // A 0.2-second hold released early emits nothing.
            Press(true);
            Engine.RunSeconds(0.2f);
            Press(false);
            Engine.RunSeconds(0.5f);
            Assert.Empty(taps);
            At(1, 0);
            Press(true);
            Engine.RunSeconds(0.2f);
            Assert.Empty(taps);
            // The second hold crosses the 0.3-second threshold and emits exactly one point, at the
            // pointer on the camera plane, even though it stays held for 1.2 seconds.
            Engine.RunSeconds(1f);
            Assert.Equal(new[] { new Vector3(1, 0, -10) }, taps);
        }

        [Fact]
        public void DoubleClick_SecondPressWithinTheIntervalAnywhere()
        {
            // DoubleClick reacts to the button alone, with no mouse messages.
            var click = Add<DoubleClick>();
            var (down, up) = (Record(click.OnDoubleClickDown()), Record(click.OnDoubleClickUp()));
            // Performs one press and release over two frames, then waits before the next click.
            void Click(float waitAfter)
            {
                Press(true);
                Engine.Run(1);
                Press(false);
                Engine.Run(1);
                Engine.RunSeconds(waitAfter);
            }

            Click(0.5f);
            Click(0.1f);   // too late after the first: this one starts a new pair
            Assert.Empty(down);
            // The third press comes 0.1 seconds after the second click. Down fires on the press
            // itself, and up only on the release.
            Press(true);
            Engine.Run(1);
            Assert.Single(down);
            Assert.Empty(up);
            Press(false);
            Engine.Run(1);
            Assert.Single(up);
        }

        [Fact]
        public void DoubleTouch2D_SecondTouchOnTheObjectWithinTheInterval()
        {
            // Taps go through the OnMouseDown and OnMouseUp messages, so they count as touches on
            // this object.
            var touch = Add<DoubleTouch2D>();
            var (down, up) = (Record(touch.OnDoubleTouchDown()), Record(touch.OnDoubleTouchUp()));
            void Tap(float waitAfter)
            {
                touch.SendMessage("OnMouseDown");
                touch.SendMessage("OnMouseUp");
                Engine.RunSeconds(waitAfter);
            }

            Tap(0.5f);
            Tap(0.1f);   // the first was too long ago; this one starts a new pair
            Assert.Empty(down);
            Tap(0.1f);
            Assert.Single(down);
            Assert.Single(up);
            Tap(0.1f);   // a third touch is not another double
            Assert.Single(down);
        }

        [Fact]
        public void GimmickTapSingle_SendsOnceUnlessInfinite()
        {
            var once = NewReceiver();
            var every = NewReceiver();
            var touches = new List<Touch2D>();
            // One gimmick sends only once and the other has _IsInfinite set. Each sits on its own
            // inactive object with a Touch2D and is configured before being activated.
            foreach (var (receiver, infinite) in new[] { (once, false), (every, true) })
            {
                var go = Inactive("tap");
                touches.Add(go.AddComponent<Touch2D>());
                go.AddComponent<GimmickTapSingle>().Set("_Actions", new List<GameObject> { receiver.gameObject }).Set("_IsInfinite", infinite);
                go.SetActive(true);
            }
            // One frame runs before the taps. The three taps then leave the once receiver at 1 and
            // the infinite one at 3.
            Engine.Run(1);
            for (var i = 0; i < 3; i++)
                touches.ForEach(t => t.SendMessage("OnMouseDown"));
            Assert.Equal(1, once.Count);
            Assert.Equal(3, every.Count);
        }

        [Fact]
        public void GimmickSwipe_SendsToTheListOfTheDirection()
        {
            var receivers = new[] { NewReceiver(), NewReceiver(), NewReceiver(), NewReceiver() };
            var go = Inactive("swipe");
            go.AddComponent<Swipe>().Set("ThresholdSenconds", 0.5f).Set("ThresholdDistance", 1f);
            var gimmick = go.AddComponent<GimmickSwipe>();
            // The field order up, down, right, left matches the receivers' indexes, so a left
            // swipe should count only in receivers[3].
            var fields = new[] { "_UpActions", "_DownActions", "_RightActions", "_LeftActions" };
            for (var i = 0; i < 4; i++) gimmick.Set(fields[i], new List<GameObject> { receivers[i].gameObject });
            go.SetActive(true);
            At(0, 0);
            Press(true);
            Engine.Run(1);
            // A 2-unit move to the left, released after five frames, must reach only the left
            // list.
            At(-2, 0);
            Engine.Run(5);
            Press(false);
            Engine.Run(1);
            Assert.Equal(new[] { 0, 0, 0, 1 }, Array.ConvertAll(receivers, r => r.Count));
        }

        [Fact]
        public void GimmickDrag2DTarget_FollowsSendsAndReturns()
        {
            var (started, ended) = (NewReceiver(), NewReceiver());
            var go = Inactive("target");
            // The object starts at (1, 1) with _IsReturn set, so after the drag it should go back
            // there.
            go.transform.position = new Vector3(1, 1, 0);
            var drag = go.AddComponent<Drag2D>();
            go.AddComponent<GimmickDrag2DTarget>().Set("_IsReturn", true)
                .Set("_StartEvent", started.gameObject).Set("_EndEvent", ended.gameObject);
            go.SetActive(true);
            Engine.Run(1);
            At(1, 1);
            drag.SendMessage("OnMouseDown");
            At(3, 2);
            drag.SendMessage("OnMouseDrag");
            // The drag sends _StartEvent once and moves the object to the pointer at (3, 2, 0).
            // _EndEvent waits for the release.
            Assert.Equal((1, 0), (started.Count, ended.Count));
            Assert.Equal(new Vector3(3, 2, 0), go.transform.position);
            drag.SendMessage("OnMouseUp");
            Assert.Equal(1, ended.Count);
            // Half a second after the release, the object is back at its start, (1, 1, 0).
            Engine.RunSeconds(0.5f);
            Assert.Equal(new Vector3(1, 1, 0), go.transform.position);
        }
    }
}
