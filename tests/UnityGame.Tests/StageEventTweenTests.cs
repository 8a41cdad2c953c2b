/*
 * Checks the receivers that change positions, angles, sizes, colours and texts over time. Each
 * test fires a receiver with Send and samples it with Engine.RunSeconds before its delay, part-way
 * and just after it should end, counting the start and complete messages with Counter to show that
 * start waits for the delay and complete comes once at the end. Sprite supplies a red
 * SpriteRenderer at the given alpha. Several objects are built inactive and are activated by the
 * test or, for the text, by the receiver.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityGame.App.Action.Event;
using UnityGame.App.Gacha;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The receivers that tween positions, angles, sizes, colours and texts over time.</summary>
    public class StageEventTweenTests : StageEventTest
    {
        /// <summary>
        /// Alpha defaults to 1, so fade tests start from full opacity.
        /// </summary>
        private static SpriteRenderer Sprite(float alpha = 1f) => Add<SpriteRenderer>().Set("color", new Color(1, 0, 0, alpha));

        [Fact]
        public void EventTweenMovePos_AfterDelayMovesEachEntryAndSendsStartThenComplete()
        {
            var (start, complete) = (Counter(), Counter());
            var (a, b) = (new GameObject("a"), new GameObject("b") { transform = { position = new Vector3(1, 1) } });
            // Delay 0.5 and Sec 0.5: by 0.4 s nothing has started; by 0.7 s start has gone once
            // but not complete; by 1.1 s a is at the absolute (3,4), b has moved relatively from
            // (1,1) by (2,0) to (3,1), and complete has gone once for both entries.
            Send(Add<EventTweenMovePos>().Set("Sec", 0.5f).Set("Delay", 0.5f).Set("StartAct", List(start)).Set("CompleteAct", List(complete))
                .Set("_GameObjects", new List<EventTweenMovePos.Data>
                {
                    new EventTweenMovePos.Data { _GameObject = a, _Targets = new List<GameObject>(), MovePos = new Vector2(3, 4) },
                    new EventTweenMovePos.Data { _Targets = new List<GameObject> { b }, MovePos = new Vector2(2, 0), IsRelative = true },
                }));
            Engine.RunSeconds(0.4f);
            Assert.Equal((0, Vector3.zero), (start.Count, a.transform.position));
            Engine.RunSeconds(0.3f);
            Assert.Equal((1, 0), (start.Count, complete.Count));
            Engine.RunSeconds(0.4f);
            Assert.Equal((new Vector3(3, 4), new Vector3(3, 1), 1), (a.transform.position, b.transform.position, complete.Count));
        }

        [Fact]
        public void EventTweenRotate_TurnsToTheAnglesThenSendsComplete()
        {
            var complete = Counter();
            var go = new GameObject("go");
            Send(Add<EventTweenRotate>().Set("_Sec", 0.5f).Set("_CompleteAct", List(complete)).Set("_TargetList", new List<EventTweenRotate.Target>
            {
                new EventTweenRotate.Target { _Target = go, _Targets = new List<GameObject>(), _Rotate = new Vector3(0, 0, 90) },
            }));
            Engine.RunSeconds(0.6f);
            // Rounded to 2 decimals because Euler angles read back from a rotation are not exact.
            Assert.Equal((90f, 1), ((float)System.Math.Round(go.transform.eulerAngles.z, 2), complete.Count));
        }

        [Fact]
        public void EventTweenScaleSize_KeepsTheEdgeItsPivotNames()
        {
            var complete = Counter();
            var sprite = Sprite().Set("size", new Vector2(2, 2));
            // A (2,2) sprite at the origin has its edges at ±1; _Scale is the target scale, and
            // the pivots name the edges that must stay put while it grows.
            Send(Add<EventTweenScaleSize>().Set("_Sec", 0.5f).Set("_CompleteAct", List(complete)).Set("_Target", new List<EventTweenScaleSize.Target>
            {
                new EventTweenScaleSize.Target { _GameObject = sprite.gameObject, _GameObjects = new List<GameObject>(), _Scale = new Vector2(3, 2), _PivotX = EventTweenScaleSize.PivotX.Left, _PivotY = EventTweenScaleSize.PivotY.Top },
            }));
            Engine.RunSeconds(0.6f);
            Assert.Equal(new Vector3(3, 2, 1), sprite.transform.localScale);
            // left edge stays at -1 (x: -1 + 3 = 2), top edge at 1 (y: 1 - 2 = -1)
            Assert.Equal((new Vector3(2, -1), 1), (sprite.transform.position, complete.Count));
        }

        [Fact]
        public void EventTweenSpriteSize_TweensTheSizeAfterDelay()
        {
            var (sprite, start, complete) = (Sprite(), Counter(), Counter());
            // Delay 0.2 and Sec 0.5: no start at 0.1 s, start but no complete at 0.4 s, and the
            // size (4,1) with complete at 0.9 s.
            Send(Add<EventTweenSpriteSize>().Set("_SpriteRenderer", sprite).Set("_Size", new Vector2(4, 1)).Set("Sec", 0.5f).Set("Delay", 0.2f)
                .Set("StartAct", List(start)).Set("CompleteAct", List(complete)));
            Engine.RunSeconds(0.1f);
            Assert.Equal(0, start.Count);
            Engine.RunSeconds(0.3f);
            Assert.Equal((1, 0), (start.Count, complete.Count));
            Engine.RunSeconds(0.5f);
            Assert.Equal((new Vector2(4, 1), 1), (sprite.size, complete.Count));
        }

        [Fact]
        public void EventTweenBoxColliderSize_GrowsBothSidesByAmount()
        {
            var (box, complete) = (Add<BoxCollider2D>(), Counter());
            box.size = new Vector2(1, 2);
            // Amount 0.5 is added to both sides, so (1,2) becomes (1.5,2.5).
            Send(Add<EventTweenBoxColliderSize>().Set("_BoxCollider", box).Set("Amount", 0.5f).Set("Sec", 0.3f).Set("CompleteAct", List(complete)));
            Engine.RunSeconds(0.4f);
            Assert.Equal((new Vector2(1.5f, 2.5f), 1), (box.size, complete.Count));
        }

        [Fact]
        public void EventTweenFade_FadesEachEntryToItsAlpha()
        {
            var (a, b, complete) = (Sprite(), Sprite(), Counter());
            // a is reached through _GameObject and fades to 0.25, b only through the list and
            // fades to 0; one complete message covers both.
            Send(Add<EventTweenFade>().Set("Sec", 0.5f).Set("CompleteAct", List(complete)).Set("_GameObjects", new List<EventTweenFade.Data>
            {
                new EventTweenFade.Data { _GameObject = a.gameObject, _GameObjects = new List<GameObject>(), _Alpha = 0.25f },
                new EventTweenFade.Data { _GameObjects = new List<GameObject> { b.gameObject }, _Alpha = 0f },
            }));
            Engine.RunSeconds(0.6f);
            Assert.Equal((0.25f, 0f, 1), (a.color.a, b.color.a, complete.Count));
        }

        [Fact]
        public void EventAlpha_FadesToAlphaOverSec()
        {
            var sprite = Sprite();
            // From alpha 1 to 0.5 over 0.5 s: at 0.25 s it is strictly between, at 0.6 s exactly
            // 0.5.
            Send(Add<EventAlpha>().Set("_GameObjects", List(sprite)).Set("_Alpha", 0.5f).Set("_Sec", 0.5f));
            Engine.RunSeconds(0.25f);
            Assert.InRange(sprite.color.a, 0.51f, 0.99f);
            Engine.RunSeconds(0.35f);
            Assert.Equal(0.5f, sprite.color.a);
        }

        [Fact]
        public void EventFader_WhiteInClearsFromOpaqueWhite_BlackOutComesToOpaqueBlack()
        {
            var (white, black) = (Sprite(), Sprite());
            // Mode is a non-public nested enum, so its members are parsed by name through
            // reflection.
            var mode = typeof(EventFader).GetNestedType("Mode", System.Reflection.BindingFlags.NonPublic);
            Send(Add<EventFader>().Set("_GameObjects", List(white)).Set("_Mode", System.Enum.Parse(mode, "WhiteIn")).Set("_Sec", 0.5f));
            Send(Add<EventFader>().Set("_GameObjects", List(black)).Set("_Mode", System.Enum.Parse(mode, "BlackOut")).Set("_Sec", 0.5f));
            // Right at Send, before any frame, the red sprites are reset: WhiteIn starts opaque
            // white, BlackOut starts clear black, and 0.6 s later each has reached the opposite
            // alpha.
            Assert.Equal((new Color(1, 1, 1, 1), new Color(0, 0, 0, 0)), (white.color, black.color));
            Engine.RunSeconds(0.6f);
            Assert.Equal((new Color(1, 1, 1, 0), new Color(0, 0, 0, 1)), (white.color, black.color));
        }

        [Fact]
        public void EventFrameAnimation_ShowsFromTheStartPointThenHidesBackWhenIsHide()
        {
            var (showFinish, hideFinish) = (Counter(), Counter());
            var frame = Inactive("frame").AddComponent<EventFrameAnimation>().Set("_StartTrans", new GameObject("start") { transform = { position = new Vector3(-4, 0) } }.transform)
                .Set("_IsEvent", true).Set("_IsHide", true).Set("_ShowFinishMessage", List(showFinish)).Set("_HideFinishMessage", List(hideFinish));
            frame.transform.position = new Vector3(2, 3);
            frame.gameObject.SetActive(true);
            // After activation and two frames, the object has left its own (2,3) for the start
            // point (-4,0) at scale 0.1.
            Engine.Run(2);
            Assert.Equal((new Vector3(-4, 0), new Vector3(0.1f, 0.1f, 0.1f)), (frame.transform.position, frame.transform.localScale));
            Send(frame);
            Engine.RunSeconds(0.1f);
            // This Send arrives mid-show, yet by 0.3 s the show ends at (2,3), scale 1, with one
            // finish message and nothing playing, so a send while playing does not start the hide.
            Send(frame);
            Engine.RunSeconds(0.2f);
            Assert.Equal((new Vector3(2, 3), Vector3.one, 1, false), (frame.transform.position, frame.transform.localScale, showFinish.Count, frame.IsPlaying));
            // With the show done and _IsHide set, a further Send returns it to (-4,0) and sends
            // the hide finish once.
            Send(frame);
            Engine.RunSeconds(0.3f);
            Assert.Equal((new Vector3(-4, 0), 1), (frame.transform.position, hideFinish.Count));
        }

        [Fact]
        public void EventFrameAnimation1_MovesTheCharacterOutAndBack()
        {
            var (showStart, hideComplete) = (Counter(), Counter());
            var character = new GameObject("character");
            // The animation moves _Target, not itself: the start point is at the origin, the move
            // point at (5,0), and MoveSec is 0.3.
            var anim = Inactive("anim").AddComponent<EventFrameAnimation1>().Set("_Target", character).Set("MoveSec", 0.3f)
                .Set("_StartTrans", new GameObject("start").transform).Set("_MoveTrans", new GameObject("move") { transform = { position = new Vector3(5, 0) } }.transform)
                .Set("ShowStartAct", List(showStart)).Set("HideCompleteAct", List(hideComplete));
            anim.gameObject.SetActive(true);
            Send(anim);
            // ShowStart goes at once on Send, with IsPlaying and IsShow both true.
            Assert.Equal((1, true, true), (showStart.Count, anim.IsPlaying, anim.IsShow));
            Engine.RunSeconds(0.4f);
            Assert.Equal((new Vector3(5, 0), Vector3.one), (character.transform.position, character.transform.localScale));
            // The second Send hides it: the character returns to the origin, hide complete goes
            // once, and IsShow is false.
            Send(anim);
            Engine.RunSeconds(0.4f);
            Assert.Equal((Vector3.zero, 1, false), (character.transform.position, hideComplete.Count, anim.IsShow));
        }

        [Fact]
        public void EventTextAnimation_ShowsAndTypesTheTextOutAtSpeed()
        {
            var text = Inactive("text").AddComponent<TextMesh>();
            text.text = "Hello";
            // The receiver activates the object and empties its text, then types one character per
            // 0.1 s: "He" at 0.25 s, all of "Hello" by 0.55 s.
            Send(Add<EventTextAnimation>().Set("_GameObject", text.gameObject).Set("_Speed", 0.1f));
            Assert.Equal((true, ""), (text.gameObject.activeSelf, text.text));
            Engine.RunSeconds(0.25f);
            Assert.Equal("He", text.text);
            Engine.RunSeconds(0.3f);
            Assert.Equal("Hello", text.text);
        }

        [Fact]
        public void EventGachaTextAnim_JumpsTheDirWayAndFallsBackThenTogglesReceiveObj()
        {
            var (shown, hidden) = (new GameObject("shown"), Inactive("hidden"));
            var go = Inactive("text");
            var rect = go.AddComponent<RectTransform>();
            rect.anchoredPosition = new Vector2(10, 0);
            go.AddComponent<EventGachaTextAnim>().Set("_IsWaitReceive", true).Set("_Dir", new Vector2(0, 40)).Set("_MoveDist", 50f)
                .Set("_WaitSec", 0.2f).Set("_JumpSec", 0.2f).Set("_FallSec", 0.2f).Set("_Loop", 2).Set("_ReceiveObj", new[] { shown, hidden });
            go.SetActive(true);
            // _IsWaitReceive keeps it still until a Send, so at 0.5 s it is still at (10,0).
            Engine.RunSeconds(0.5f);
            Assert.Equal(new Vector2(10, 0), rect.anchoredPosition);
            Send(rect);
            Engine.RunSeconds(0.3f);
            // Part-way through the jump y is between 1 and 49, and 0.1 s later between 40 and 50;
            // by 0.72 s after Send it is back at (10,0) with shown still on.
            Assert.InRange(rect.anchoredPosition.y, 1f, 49f);
            Engine.RunSeconds(0.1f);
            Assert.InRange(rect.anchoredPosition.y, 40f, 50f);
            Engine.RunSeconds(0.32f);
            Assert.Equal((new Vector2(10, 0), true), (rect.anchoredPosition, shown.activeSelf));
            // By 1.52 s it is at rest again and _ReceiveObj is toggled: shown off, hidden on.
            Engine.RunSeconds(0.8f);
            Assert.Equal((new Vector2(10, 0), false, true), (rect.anchoredPosition, shown.activeSelf, hidden.activeSelf));
        }

        [Fact]
        public void GimmickVine_GrowsSpriteAndColliderToSize()
        {
            var go = Inactive("vine");
            go.AddComponent<SpriteRenderer>();
            go.AddComponent<BoxCollider2D>();
            // The 0.2 s _Delay holds the sprite at its (1,1) size at 0.15 s; by 0.75 s the sprite
            // and box collider are both (1,5).
            var vine = go.AddComponent<GimmickVine>().Set("_Size", new Vector2(1, 5)).Set("_Sec", 0.5f).Set("_Delay", 0.2f);
            go.SetActive(true);
            Send(vine);
            Engine.RunSeconds(0.15f);
            Assert.Equal(Vector2.one, vine._Sprite.size);
            Engine.RunSeconds(0.6f);
            Assert.Equal((new Vector2(1, 5), new Vector2(1, 5)), (vine._Sprite.size, vine._BoxColl.size));
        }
    }
}
