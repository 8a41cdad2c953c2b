// The stage-event receivers that change how things look and sound.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityGame.App.Action.Event;
using UnityGame.App.Manager;
using UnityStandardAssets.ImageEffects;
using Xunit;

namespace UnityGame.Tests
{
    public class StageEventLookTests : StageEventTest
    {
        [Fact]
        public void EventChangeSprite_GivesEveryTargetTheSprite()
        {
            // onObject is reached through its GameObject in _GameObjects, and direct through the
            // renderer list. Both must end up with the same sprite.
            var (onObject, direct, sprite) = (Add<SpriteRenderer>(), Add<SpriteRenderer>(), new Sprite());
            Send(Add<EventChangeSprite>().Set("_GameObjects", List(onObject))
                .Set("_SpriteRenderers", new List<SpriteRenderer> { direct }).Set("_Sprite", sprite));
            Assert.Same(sprite, onObject.sprite);
            Assert.Same(sprite, direct.sprite);
        }

        [Fact]
        public void EventChangeSpriteLayer_SetsTheLayer_OrGoesBackToTheFirst()
        {
            var sprite = Add<SpriteRenderer>();
            sprite.sortingLayerName = "Bg";
            sprite.sortingOrder = 2;
            // Both components are filled while inactive and woken before any send. The origin one
            // must record the sprite's starting "Bg"/2 on wake, before the change replaces them.
            var change = Inactive("Change").AddComponent<EventChangeSpriteLayer>().Set("_Sprite", sprite).Set("_LayerName", "Front").Set("_Order", 5);
            var origin = Inactive("Origin").AddComponent<EventChangeSpriteLayer>().Set("_Sprite", sprite).Set("_IsOrigin", true);
            change.gameObject.SetActive(true);
            origin.gameObject.SetActive(true);
            Send(change);
            Assert.Equal(("Front", 5), (sprite.sortingLayerName, sprite.sortingOrder));
            Send(origin);
            Assert.Equal(("Bg", 2), (sprite.sortingLayerName, sprite.sortingOrder));
        }

        [Fact]
        public void EventChangeSorting_SetsLayerAndOrderOnBothLists()
        {
            var (onObject, direct) = (Add<SpriteRenderer>(), Add<SpriteRenderer>());
            // The field name "_LayerNamer" is used as it stands.
            Send(Add<EventChangeSorting>().Set("_GameObjects", List(onObject))
                .Set("_SpriteRenderers", new List<SpriteRenderer> { direct }).Set("_LayerNamer", "Effect").Set("_Order", 3));
            Assert.All(new[] { onObject, direct }, r => Assert.Equal(("Effect", 3), (r.sortingLayerName, r.sortingOrder)));
        }

        [Fact]
        public void EventChangeRandomColor_ChangesColourEveryIntervalThenCompletesAtMaxTimer()
        {
            var (sprite, start, complete) = (Add<SpriteRenderer>(), Counter(), Counter());
            Send(Add<EventChangeRandomColor>().Set("_ReqSprites", new List<SpriteRenderer> { sprite })
                .Set("_MaxTimer", 0.5f).Set("_StartAct", List(start)).Set("_CompleteAct", List(complete)));
            var colours = new List<Color>();
            // Four samples taken 0.1 s apart must all differ, so the colour changes at least once
            // in each 0.1 s step.
            for (var i = 0; i < 4; i++)
            {
                colours.Add(sprite.color);
                Engine.RunSeconds(0.1f);
            }
            Assert.Equal(1, start.Count);
            Assert.Equal(4, colours.Distinct().Count());
            Assert.Equal(0, complete.Count);
            // At 0.6 s the 0.5 s _MaxTimer has passed, so _CompleteAct is sent once.
            Engine.RunSeconds(0.2f);
            Assert.Equal(1, complete.Count);
        }

        [Fact]
        public void EventChangeRandomColor_WhenLooping_NeverCompletes()
        {
            var (sprite, complete) = (Add<SpriteRenderer>(), Counter());
            Send(Add<EventChangeRandomColor>().Set("_ReqSprites", new List<SpriteRenderer> { sprite })
                .Set("_IsLoop", true).Set("_MaxTimer", 0.2f).Set("_CompleteAct", List(complete)));
            Engine.RunSeconds(1);
            var colour = sprite.color;
            // Even after 1.2 s, well past _MaxTimer, a looping run has not completed and the
            // colour is still changing.
            Engine.RunSeconds(0.2f);
            Assert.Equal(0, complete.Count);
            Assert.NotEqual(colour, sprite.color);
        }

        [Fact]
        public void EventFlip_SetsTheFlipsOnEverySprite()
        {
            var sprites = new List<SpriteRenderer> { Add<SpriteRenderer>(), Add<SpriteRenderer>() };
            // Only _FlipX is set, yet flipY starts true and must end false, so both flips are
            // written on every sprite.
            sprites[1].flipY = true;
            Send(Add<EventFlip>().Set("_Sprite", sprites).Set("_FlipX", true));
            Assert.All(sprites, s => Assert.Equal((true, false), (s.flipX, s.flipY)));
        }

        [Fact]
        public void EventReverseSprite_SwapsTheSortingOfFrontAndBack_AndHidesTheFront()
        {
            var (front, back) = (Add<SpriteRenderer>(), Add<SpriteRenderer>());
            (front.sortingLayerName, front.sortingOrder, back.sortingLayerName, back.sortingOrder) = ("Front", 2, "Bg", 1);
            // The field name "IsHide" has no underscore. The component is filled while inactive
            // and then woken, as in the layer test.
            var reverse = Inactive("Reverse").AddComponent<EventReverseSprite>()
                .Set("_Front", front).Set("_Back", back).Set("IsHide", true);
            reverse.gameObject.SetActive(true);
            Send(reverse);
            Assert.Equal(("Bg", 1), (front.sortingLayerName, front.sortingOrder));
            Assert.Equal(("Front", 2), (back.sortingLayerName, back.sortingOrder));
            Assert.False(front.enabled);
        }

        [Fact]
        public void EventAnimationBoolAndTrigger_SetTheParameterOnTheAnimatorAndTheObjectsAnimator()
        {
            var (anim, onObject) = (Add<Animator>(), Add<Animator>());
            Send(Add<EventAnimationBool>().Set("_Anim", anim).Set("_GameObject", onObject.gameObject).Set("_Name", "Open").Set("_Value", true));
            Send(Add<EventAnimationTrigger>().Set("_Anim", anim).Set("_GameObject", onObject.gameObject).Set("_Name", "Jump"));
            // Each parameter must be set both on _Anim and on the Animator of _GameObject.
            Assert.All(new[] { anim, onObject }, a => Assert.True(a.GetBool("Open") && a.triggers.Contains("Jump")));
        }

        [Fact]
        public void EventBlurOptimized_SetsTheMainCamerasBlur_AndMovesItsSizeOverSec()
        {
            var camera = Add<Camera>();
            // The MainCamera tag is how Camera.main finds a camera, and the event is given no
            // camera of its own.
            camera.tag = "MainCamera";
            var blur = camera.gameObject.AddComponent<BlurOptimized>();
            blur.blurSize = 0f;
            Send(Add<EventBlurOptimized>().Set("_Downsample", 2).Set("_BlurSize", 4f).Set("_BlurIterations", 3).Set("_Sec", 1f));
            // Downsample and iterations change at once. blurSize moves from 0 to 4 over 1 s:
            // partway at 0.5 s, and exactly 4 once 1.1 s have passed.
            Assert.Equal((2, 3), (blur.downsample, blur.blurIterations));
            Engine.RunSeconds(0.5f);
            Assert.InRange(blur.blurSize, 0.5f, 3.5f);
            Engine.RunSeconds(0.6f);
            Assert.Equal(4f, blur.blurSize);
        }

        [Fact]
        public void EventPlaySe_PlaysTheSeThroughTheSoundManager()
        {
            var source = Add<AudioSource>();
            source.gameObject.AddComponent<SoundManager>();
            Send(Add<EventPlaySe>().Set("_Se", SoundManager.Se.Coin));
            // The event holds no reference to this object, so a clip name on this AudioSource
            // shows the sound went through the live SoundManager beside it.
            Assert.Equal("Coin", source.lastPlayed.name);
        }
    }
}
