// The gimmicks that take stage events: coins, the star coin, stage 235's order, and the enemies' star colliders.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityGame.App.Action.Event;
using UnityGame.App.Action.Gimmick;
using UnityGame.App.Manager;
using UnityGame.App.Scene;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>
    /// Each test builds a gimmick from its parts, sends it stage events, and checks what it changed
    /// on the save, the stage or the scene.
    /// </summary>
    public class StageGimmickTests : StageEventTest
    {
        [Fact]
        public void GimmickGetCoin_HidesTheCoin_PlaysTheEffect_AndAddsACoinToTheSave()
        {
            var save = Add<SaveManager>();
            // The count is read before the send, so the check holds whatever coin total the save
            // starts with.
            var coins = save.Game.Coin;
            var (sprite, text, effect) = (new GameObject("Sprite"), Add<TextMesh>(), Add<ParticleSystem>());
            // The text starts non-empty so that clearing it can be seen.
            text.text = "1";
            Send(Add<GimmickGetCoin>().Set("_Sprite", sprite).Set("_TextMesh", text).Set("_Effect", effect));
            Assert.False(sprite.activeSelf);
            Assert.Equal("", text.text);
            Assert.True(effect.isPlaying);
            Assert.Equal(coins + 1, save.Game.Coin);
        }

        [Fact]
        public void GimmickStarCoin_GivesItsTypeToTheStageOnce()
        {
            var stage = Add<Stage>();
            // There are three images so that index 1, the slot the Two type writes, exists.
            stage.StarCoin = new List<Image> { Add<Image>(), Add<Image>(), Add<Image>() };
            var (sprite, coll, effect, star) = (Add<SpriteRenderer>(), Add<CircleCollider2D>(), Add<ParticleSystem>(), new Sprite());
            var coin = Add<GimmickStarCoin>().Set("_Sprite", sprite).Set("_Coll", coll).Set("_Effect", effect).Set("_StarImage", star);
            coin._Type = GimmickStarCoin.Type.Two;
            // The coin is sent twice. The second send must add nothing, so the stage lists index 1
            // only once and the coin stays collected.
            Send(coin);
            Send(coin);
            Assert.True(coin._IsGet);
            Assert.Equal(new[] { 1 }, stage.GetStarCoin);
            Assert.Same(star, stage.StarCoin[1].sprite);
            Assert.False(coll.enabled || sprite.enabled);
            Assert.True(effect.isPlaying);
        }

        [Fact]
        public void Stage235Gimmick_SendsCorrectActOnlyWhileTheOrderSoFarIsTheScenesOrder()
        {
            // The scene order is the creation order F, I, N, D, but the sends go F, I, D, N.
            var names = new[] { "F", "I", "N", "D" };
            var acts = names.Select(_ => Counter()).ToArray();
            var gimmicks = names.Select((n, i) => Add<Stage235Gimmick>().Set("_ActName", n).Set("_CorrectAct", acts[i].gameObject)).ToArray();
            Engine.Frame();
            Send(gimmicks[0]);
            Send(gimmicks[1]);
            // D arrives out of order, so its act stays at 0. N, sent after it, also stays at 0:
            // one wrong step stops the correct acts that would follow.
            Send(gimmicks[3]);
            Send(gimmicks[2]);
            Assert.Equal(new[] { 1, 1, 0, 0 }, acts.Select(a => a.Count));
        }

        [Fact]
        public void EnemyFlowerAndTurtle_SwitchToTheirStarCollidersAndBack()
        {
            // Creates a named child with a box collider under the enemy and returns the collider,
            // so its enabled flag can be read afterwards.
            Collider2D Child(GameObject enemy, string name)
            {
                var child = new GameObject(name).AddComponent<BoxCollider2D>();
                child.transform.SetParent(enemy.transform);
                return child;
            }
            // The enemies stay inactive until their children, components and Enemy tag are in
            // place, so their scripts wake on a complete object.
            var (flower, turtle) = (Inactive("Flower"), Inactive("Turtle"));
            var flowerColls = new[] { Child(flower, "Star"), Child(flower, "Dead"), Child(flower, "Body") };
            var turtleColls = new[] { Child(turtle, "Star"), Child(turtle, "Dead") };
            flower.AddComponent<Rigidbody2D>();
            flower.AddComponent<EnemyFlower>();
            turtle.AddComponent<EnemyTurtle>();
            foreach (var enemy in new[] { flower, turtle })
            {
                enemy.tag = "Enemy";
                enemy.SetActive(true);
            }
            // With _IsDead true, only the two Star colliders end up enabled. The order checked is
            // flower Star, Dead, Body, then turtle Star, Dead.
            var star = Add<EventEnemyDead>().Set("_IsDead", true);
            Send(star);
            Assert.Equal(new[] { true, false, false, true, false }, flowerColls.Concat(turtleColls).Select(c => c.enabled));
            // A second event left at its default _IsDead reverses this: the Star colliders go off
            // and all the others come on.
            Send(Add<EventEnemyDead>());
            Assert.Equal(new[] { false, true, true, false, true }, flowerColls.Concat(turtleColls).Select(c => c.enabled));
        }
    }
}
