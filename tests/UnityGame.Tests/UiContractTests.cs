/*
 * Checks UI-facing components one at a time: popup and menu streams, custom buttons driven by
 * Unity's pointer and submit events, the purchase listener, two Timeline clip assets and the
 * ShinyUI mesh effect. Pointer events are raised with ExecuteEvents or by calling a button's
 * handlers directly. The purchase tests plant counting callbacks in the listener's private static
 * fields by reflection, run one frame so it starts, then drive the store controller it keeps.
 * ShinyUI is observed through the red channel of a grey quad's vertices as time runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityGame.App.Action;
using UnityGame.App.Action.Gimmick;
using UnityGame.App.Action.Presenter;
using UnityGame.App.Effect;
using UnityGame.App.Gacha;
using UnityGame.App.Sample;
using UnityGame.App.Timeline;
using UnityGame.Utility;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>The popup streams, the buttons, the purchase listener, the Timeline clips and ShinyUI.</summary>
    public class UiContractTests : SceneTest
    {
        private static T Add<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

        private static List<T> Record<T>(IObservable<T> stream)
        {
            var list = new List<T>();
            stream.Subscribe(list.Add);
            return list;
        }

        /// <summary>
        /// Builds an event with no EventSystem. pointerPress is set only where a handler must see
        /// this object as the pressed one.
        /// </summary>
        private static PointerEventData Pointer(GameObject press = null) => new PointerEventData(null) { pointerPress = press };

        /// <summary>
        /// Runs every pointer-click handler on the component's object, the way a real click reaches
        /// it.
        /// </summary>
        private static void Click(Component c) => ExecuteEvents.Execute(c.gameObject, Pointer(), ExecuteEvents.pointerClickHandler);

        [Fact]
        public void PopupStreams_ExistOnceAwake()
        {
            // GameOver's stream already carries false when subscribed, so the list holds it at
            // once. The other streams only need to exist right after their components are added.
            Assert.Equal(new[] { false }, Record(Add<GameOver>().OnStream()));
            Assert.NotNull(Add<GameClear>().OnStream());
            Assert.NotNull(Add<SampleUI>().GetScore());
            var stage = Add<Stage15>();
            // Stage15 must hand out its private _StreamDead itself, not a wrapper around it.
            Assert.Same(stage.Get("_StreamDead"), stage.OnStream());
        }

        [Fact]
        public void GachaMenuPresenter_ButtonsSendTheirDrawCounts()
        {
            // The menu stays inactive until both buttons are set, so it activates with them in
            // place.
            var menu = Inactive("Menu").AddComponent<GachaMenuPresenter>();
            var one = Add<Button>();
            var ten = Add<Button>();
            menu.Set("_BtnGacha1", one).Set("_BtnGacha10", ten).gameObject.SetActive(true);
            var draws = Record(menu.OnStream());
            Click(ten);
            Click(one);
            ten.interactable = false;
            // The click on the non-interactable button sends nothing, so the draws are 10 then 1.
            Click(ten);
            Assert.Equal(new[] { 10, 1 }, draws);
        }

        [Fact]
        public void ButtonEx_ClicksOnlyWhenReleasedOverIt()
        {
            var button = Add<ButtonEx>();
            button.onClick = new UnityEvent();
            var clicks = 0;
            button.onClick.AddListener(() => clicks++);
            // A down followed by an up on the button gives one click.
            button.OnPointerDown(Pointer());
            button.OnPointerUp(Pointer());
            Assert.Equal(1, clicks);
            button.OnPointerDown(Pointer());
            // Leaving after the press cancels the click, and re-entering before the release
            // restores it. Exit and enter pass this button as the pressed object.
            button.OnPointerExit(Pointer(button.gameObject));
            button.OnPointerUp(Pointer());
            Assert.Equal(1, clicks);
            button.OnPointerDown(Pointer());
            button.OnPointerExit(Pointer(button.gameObject));
            button.OnPointerEnter(Pointer(button.gameObject));
            button.OnPointerUp(Pointer());
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void ButtonRaycaster_PassesClickAndSubmitToTargetButton()
        {
            var raycaster = Add<ButtonRaycaster>();
            raycaster.TargetButton = Add<Button>();
            var clicks = 0;
            raycaster.TargetButton.onClick.AddListener(() => clicks++);
            // A pointer click and a submit on the raycaster each reach the target button's
            // onClick, for two clicks in all.
            Click(raycaster);
            ExecuteEvents.Execute(raycaster.gameObject, new BaseEventData(null), ExecuteEvents.submitHandler);
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void PEButtonScript_TracksMouseOverButtonOnTheManagerThatWoke()
        {
            // The static is cleared first, so the manager created next is the one the button
            // reports to, not one left by an earlier test.
            UICanvasManager.GlobalAccess = null;
            var manager = Add<UICanvasManager>();
            var button = Add<PEButtonScript>();
            ExecuteEvents.Execute(button.gameObject, Pointer(), ExecuteEvents.pointerEnterHandler);
            Assert.True(manager.MouseOverButton);
            ExecuteEvents.Execute(button.gameObject, Pointer(), ExecuteEvents.pointerExitHandler);
            Assert.False(manager.MouseOverButton);
        }

        /// <summary>
        /// Reads one of the listener's private static fields by name.
        /// </summary>
        private static FieldInfo PurchaseField(string name) =>
            typeof(GarvotroPurchase).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);

        /// <summary>A started GarvotroPurchase whose callbacks count into the returned list.</summary>
        private static List<string> StartPurchase()
        {
            var calls = new List<string>();
            // Each callback adds its own field name, so the list shows which callbacks ran and in
            // what order.
            foreach (var name in new[] { "purchase_succ_callback", "purchase_fail_callback", "restore_succ_callback" })
                PurchaseField(name).SetValue(null, (Action)(() => calls.Add(name)));
            Add<GarvotroPurchase>();
            // One frame lets the listener start and set up its store controller before the test
            // uses it.
            Engine.Run(1);
            return calls;
        }

        private static IStoreController Store() => (IStoreController)PurchaseField("m_StoreController").GetValue(null);

        [Fact]
        public void GarvotroPurchase_ReadsPricesAndAnUnpaidPurchaseFails()
        {
            // Both prices are cleared first, so matching values show they were read during start.
            GarvotroPurchase.removeAdsPrice = GarvotroPurchase.buyStrengthPrice = null;
            var calls = StartPurchase();
            Assert.Equal(StandInStore.LocalizedPriceString, GarvotroPurchase.removeAdsPrice);
            Assert.Equal(StandInStore.LocalizedPriceString, GarvotroPurchase.buyStrengthPrice);
            // No success was armed, so the purchase fails and only the fail callback runs.
            Store().InitiatePurchase(StaticStringsKey.BuyStrengthId);
            Assert.Equal(new[] { "purchase_fail_callback" }, calls);
        }

        [Fact]
        public void GarvotroPurchase_PaidPurchaseRunsTheSuccessOrRestoreCallback()
        {
            var calls = StartPurchase();
            StandInStore.SucceedNextPurchase = true;
            Store().InitiatePurchase(StaticStringsKey.RmoveAdsId);
            // Setting blnRestore on the running listener routes the same successful purchase to
            // the restore callback instead.
            UnityEngine.Object.FindObjectOfType<GarvotroPurchase>().Set("blnRestore", true);
            // Success is armed again before the second purchase.
            StandInStore.SucceedNextPurchase = true;
            Store().InitiatePurchase(StaticStringsKey.RmoveAdsId);
            Assert.Equal(new[] { "purchase_succ_callback", "restore_succ_callback" }, calls);
        }

        [Fact]
        public void TimelineAssets_CopyTheirTemplateAndResolveExposedReferences()
        {
            var owner = Add<PlayableDirector>();
            var target = new GameObject("Target");
            // The director maps the names target and end, and serves as the graph's resolver for
            // both clips below.
            owner.SetReferenceValue("target", target);
            owner.SetReferenceValue("end", target.transform);
            var graph = PlayableGraph.Create();
            graph.SetResolver(owner);

            var tween = ScriptableObject.CreateInstance<TransformTweenClip>();
            tween.template = new TransformTweenBehaviour();
            tween.endLocation = new ExposedReference<Transform> { exposedName = "end" };
            // The behaviour must be a separate copy of the template. Its endLocation is resolved
            // through end, and startLocation, which was never given, stays null.
            var clone = ((ScriptPlayable<TransformTweenBehaviour>)tween.CreatePlayable(graph, owner.gameObject)).GetBehaviour();
            Assert.NotSame(tween.template, clone);
            Assert.Same(target.transform, clone.endLocation);
            Assert.Null(clone.startLocation);

            var text = ScriptableObject.CreateInstance<EventTextAsset>()
                .Set("_Event", new ExposedReference<GameObject> { exposedName = "target" }).Set("_TextId", "T1");
            // EventText receives the resolved target, the owner's director and the text id.
            var eventText = ((ScriptPlayable<EventText>)text.CreatePlayable(graph, owner.gameObject)).GetBehaviour();
            Assert.Same(target, eventText.Event);
            Assert.Same(owner, eventText.Director);
            Assert.Equal("T1", eventText.TextId);
        }

        /// <summary>
        /// Builds a 100 by 10 grey quad in which every red value is 100, with vertex 0 at x 0 and
        /// vertex 3 at x 100.
        /// </summary>
        private static VertexHelper Quad()
        {
            var vh = new VertexHelper();
            foreach (var (x, y) in new[] { (0, 0), (0, 10), (100, 10), (100, 0) })
                vh.AddVert(new Vector3(x, y, 0), new Color32(100, 100, 100, 255), Vector2.zero);
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
            return vh;
        }

        /// <summary>
        /// Returns the red channel of vertex i after the modifier has run.
        /// </summary>
        private static byte Red(VertexHelper vh, int i)
        {
            var v = new UIVertex();
            vh.PopulateUIVertex(ref v, i);
            return v.color.r;
        }

        [Fact]
        public void ShinyUI_BandSweepsAcrossAndLiftsTheColours()
        {
            // Uses _Rotation 0, a band 40 units wide and softness 1.
            var shiny = Add<Image>().gameObject.AddComponent<ShinyUI>()
                .Set("_Rotation", 0f).Set("_Width", 40f).Set("_Softness", 1f);
            var start = Quad();
            shiny.ModifyMesh(start);
            // At time zero the band does not touch vertex 0, which keeps its red of 100.
            Assert.Equal(100, Red(start, 0));
            Engine.RunSeconds(0.15f);
            var sweeping = Quad();
            shiny.ModifyMesh(sweeping);
            // After 0.15 seconds the band covers x 0 and brightens it, while x 100 is still
            // untouched.
            Assert.True(Red(sweeping, 0) > 100);
            Assert.Equal(100, Red(sweeping, 3));
            Engine.RunSeconds(1.5f);
            var passed = Quad();
            shiny.ModifyMesh(passed);
            // After another 1.5 seconds the band has moved on and x 0 is back to 100.
            Assert.Equal(100, Red(passed, 0));
        }
    }
}
