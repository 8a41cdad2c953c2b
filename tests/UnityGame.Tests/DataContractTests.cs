/*
 * Exercises small data types and helpers of the game with xUnit, each test building what it needs
 * on new GameObjects and asserting the values it observes. Several tests reach non-public or
 * static members by name, through reflection or the Get and Set helpers, to set up state the
 * public members do not expose. Static state that a test depends on, such as the saved drag
 * threshold, the interstitial show count or the random seed, is set or reset inside that test so
 * the result does not depend on test order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using KoganeUnityLib;
using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityGame.App.Action.Gimmick;
using UnityGame.App.Collection;
using UnityGame.App.Manager;
using UnityGame.App.Network;
using UnityGame.Lib;
using UnityGame.Utility;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The small contracts (MultiDictionary, Selectable, gimmick variables, IID, clipboard) and the property logic of the first commit.</summary>
    public class DataContractTests : SceneTest
    {
        /// <summary>
        /// Gives the tests a concrete component deriving from CachableMonoBehaviour to add to a
        /// GameObject.
        /// </summary>
        private class Cached : CachableMonoBehaviour { }

        [Fact]
        public void MultiDictionaryPassesThroughToItsDictionary()
        {
            // Used through IDictionary so the interface members are what is checked: Add in both
            // forms, the indexer, TryGetValue, enumeration, Remove, ContainsKey and Clear.
            IDictionary<string, List<int>> dic = new MultiDictionary<string, int>();
            dic.Add("a", new List<int> { 1 });
            dic.Add(new KeyValuePair<string, List<int>>("b", new List<int> { 2, 3 }));
            // The indexer returns the stored list itself, so adding 4 here shows up through
            // TryGetValue as 1, 4.
            dic["a"].Add(4);

            Assert.True(dic.TryGetValue("a", out var a) && a.SequenceEqual(new[] { 1, 4 }));
            // Enumeration is expected in insertion order, a then b.
            Assert.Equal(new[] { "a", "b" }, dic.Select(p => p.Key));
            Assert.True(dic.Remove("a"));
            Assert.False(dic.ContainsKey("a"));
            // A duplicate key such as b must throw ArgumentException rather than merge the lists.
            Assert.Throws<ArgumentException>(() => dic.Add("b", new List<int>()));
            dic.Clear();
            Assert.Empty(dic);
        }

        [Fact]
        public void SelectableDisposeDropsTheCallback()
        {
            // mChanged is set to a no-op so that Dispose can be seen clearing it to null.
            var s = new Selectable<int, int> { mChanged = () => { } };
            s.Dispose();
            Assert.Null(s.mChanged);
        }

        [Fact]
        public void GimmickVariablesStreamFromDefaultAndReportChanges()
        {
            var go = Inactive("vars");
            // Each line gives a default and a different next value; Check expects the stream to
            // emit the default on subscribe and then the new value.
            Check<bool>(go.AddComponent<GimmickVariableBoolean>().Set("_Default", true), true, false);
            Check<int>(go.AddComponent<GimmickVariableInteger>().Set("_Default", 3), 3, 5);
            Check<float>(go.AddComponent<GimmickVariableSingle>().Set("_Default", 0.5f), 0.5f, 2f);
        }

        /// <summary>
        /// Subscribing must emit the current value at once; after Set(next) the seen list is
        /// exactly def then next, for example 3 then 5 for the integer variable, and Get returns
        /// next.
        /// </summary>
        private static void Check<T>(IVariable<T> v, T def, T next)
        {
            var seen = new List<T>();
            v.OnStream().Subscribe(seen.Add);
            v.Set(next);
            Assert.Equal(new[] { def, next }, seen);
            Assert.Equal(next, v.Get());
        }

        [Fact]
        public void IdentificationManagerGivesItsId()
        {
            // The Id member is set to 42 and read back through the IID interface.
            IID id = new GameObject("id").AddComponent<IdentificationManager>().Set("Id", 42);
            Assert.Equal(42, id.GetID());
        }

        [Fact]
        public void ClipboardBoardHasItsBridgeFromTheStart()
        {
            // board is a non-public static property of UniClipboard read by reflection; its cb
            // member must already be set on the first read.
            var board = typeof(UniClipboard).GetProperty("board", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.NotNull(board.Get("cb"));
            // SetText and GetText are called by name only to check that they run without throwing;
            // their results are not checked.
            board.GetType().GetMethod("SetText").Invoke(board, new object[] { "code" });
            board.GetType().GetMethod("GetText").Invoke(board, null);
        }

        [Fact]
        public void TicketCountsTakeFirstMatchingKindOrZero()
        {
            // Kind 2 appears twice, and the expected gold count of 5 shows the first kind-2 entry
            // wins over the later 9; kind 1 gives the normal count 3, and a kind with no entry
            // gives 0.
            const string tickets = "\"tickets\":[{\"kind\":2,\"count\":5},{\"kind\":1,\"count\":3},{\"kind\":2,\"count\":9}]";
            var data = JsonUtility.FromJson<Api.TicketsData>("{" + tickets + "}");
            // The same JSON read as CapsuleData must count tickets the same way.
            var capsule = JsonUtility.FromJson<Api.CapsuleData>("{" + tickets + "}");

            Assert.Equal((3, 5, 0), (data.NormalTicketNum, data.GoldTicketNum, data.GameTicketNum));
            Assert.Equal((3, 5, 0), (capsule.NormalTicketNum, capsule.GoldTicketNum, capsule.GameTicketNum));
        }

        [Fact]
        public void ItemKindsFollowTheirCodes()
        {
            // A01 is expected to be goods and not voice, and got_it is read from the JSON.
            var present = JsonUtility.FromJson<Api.PresentItem>("{\"code\":\"A01\",\"got_it\":true}");
            Assert.True(present.IsGoods && !present.IsVoice && present.got_it);

            Func<string, Api.CapsuleItem> item = code => new Api.CapsuleItem { code = code };
            // MT is a medal but MTX is not, and GF and SF are exchanges but GFX is not, so these
            // kinds match on the whole code rather than a prefix.
            Assert.True(item("MT").IsMedal && !item("MTX").IsMedal);
            Assert.True(item("GF").IsExchange && item("SF").IsExchange && !item("GFX").IsExchange);
            // B2 is voice, and an empty code is not goods.
            Assert.True(item("B2").IsVoice && !item("").IsGoods);

            // IsLoaded turns true once Item holds a component, here a PrefabCollectionItem.
            var loaded = item("A1");
            Assert.False(loaded.IsLoaded);
            loaded.Item = new GameObject("img").AddComponent<PrefabCollectionItem>();
            Assert.True(loaded.IsLoaded);
        }

        [Fact]
        public void ApiResultIsFineOnlyWithoutStatusAndJsonDefaultsToEmptyObject()
        {
            // A new result has no status, so it reads as fine, and its Json is {} until set.
            var result = new ApiResult();
            Assert.True(result.IsFine && !result.IsError);
            Assert.Equal("{}", result.Json);
            // Setting a status, Timeout here, makes it an error, and Json then returns the stored
            // string.
            result.Status = NetworkStatus.Status.Timeout;
            result.Json = "{\"a\":1}";
            Assert.True(result.IsError && !result.IsFine);
            Assert.Equal("{\"a\":1}", result.Json);
        }

        [Fact]
        public void ParamsCastBetweenStoredAndShownTypes()
        {
            var p2 = new Param2<int, string, object, string> { Param0 = 7, Param1 = "s" };
            Assert.Equal(7, p2.Param0);
            // Reading Param0 of a new Param2<int, int, long, int> must throw InvalidCastException
            // rather than give a default.
            Assert.Throws<InvalidCastException>(() => new Param2<int, int, long, int>().Param0);

            var p3 = new Param3<int, string, float, object, object, float> { Param0 = 1, Param1 = "x", Param2 = 2f };
            Assert.Equal((1, "x", 2f), ((int)p3.Param0, (string)p3.Param1, p3.Param2));
            // Param1 was given a string; setting it to 5 must throw InvalidCastException.
            Assert.Throws<InvalidCastException>(() => p3.Param1 = 5);
        }

        [Fact]
        public void EventSystemDisableBlocksDragAndEnableRestoresThreshold()
        {
            var es = new GameObject("es").AddComponent<EventSystem>();
            es.pixelDragThreshold = 10;
            // Clears the saved default threshold so that this EventSystem's 10 is what gets
            // recorded, not a value left by an earlier test.
            typeof(EventSystemController).GetField("_DefaultDragThreshold", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            // Disabling twice must not overwrite the saved threshold: after the second call,
            // enabling still restores 10, not int.MaxValue.
            EventSystemController.IsEnable = false;
            EventSystemController.IsEnable = false;
            Assert.False(es.enabled);
            Assert.Equal(int.MaxValue, es.pixelDragThreshold);

            EventSystemController.IsEnable = true;
            Assert.True(es.enabled);
            Assert.Equal(10, es.pixelDragThreshold);
        }

        [Fact]
        public void SiblingIndexCachedTransformAndCapsuleSpritesReadTheirSources()
        {
            var parent = new GameObject("parent").transform;
            UnityGame.Core.UI.UIBase ui = null;
            // Three children are parented in turn, so the last one's SiblingIndex is 2.
            for (var i = 0; i < 3; i++)
            {
                var child = new GameObject("ui" + i);
                child.AddComponent<RectTransform>().SetParent(parent);
                ui = child.AddComponent<UnityGame.Core.UI.UIBase>();
            }
            Assert.Equal(2, ui.SiblingIndex);

            var cached = new GameObject("cached").AddComponent<Cached>();
            // m_transform stays null until transform is first read, then holds the GameObject's
            // own Transform.
            Assert.Null(cached.Get("m_transform"));
            Assert.Same(cached.gameObject.transform, cached.transform);
            Assert.Same(cached.gameObject.transform, cached.Get("m_transform"));

            var frames = new[] { new Sprite(), new Sprite() };
            // Sprites must return the very array given to _Sprites, not a copy.
            Assert.Same(frames, new GameObject("capsule").AddComponent<PrefabSprite>().Set("_Sprites", frames).Sprites);
        }

        [Fact]
        public void RandomUtilsSpreadOverTheirRanges()
        {
            // A fixed seed makes the draws repeatable; 1000 draws must give between 400 and 600
            // trues, and Flag values both below 10 and above 245.
            UnityEngine.Random.InitState(1);
            var bools = Enumerable.Range(0, 1000).Count(_ => RandomUtils.BoolValue);
            var flags = Enumerable.Range(0, 1000).Select(_ => RandomUtils.Flag).ToList();
            Assert.InRange(bools, 400, 600);
            Assert.True(flags.Min() < 10 && flags.Max() > 245);
            Assert.InRange(RandomUtils.Value, 0f, 1f);
        }

        [Fact]
        public void InterstitialLoadsUntilShownThreeTimes()
        {
            // _ShowCount is a static property set by reflection; the finally block puts it back to
            // 0 so later tests start with no shows.
            var count = typeof(UnityGame.Ad.IS.AdInterstitial).GetProperty("_ShowCount");
            try
            {
                // At 2 shows the interstitial still loads; at 3 it stops.
                count.SetValue(null, 2);
                Assert.True(UnityGame.Ad.IS.AdInterstitial._IsLoad);
                count.SetValue(null, 3);
                Assert.False(UnityGame.Ad.IS.AdInterstitial._IsLoad);
            }
            finally
            {
                count.SetValue(null, 0);
            }
        }
    }
}
