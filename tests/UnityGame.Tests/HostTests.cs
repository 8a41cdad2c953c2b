/*
 * Plays JSON scene files through SceneFile.Load(scene, save).Play and collects what the run prints
 * in a StringWriter. After each run it inspects the objects left in the scene with
 * GameObject.Find, Engine.All and FindObjectOfType. Play clears ManagerSetter's static _IsSet flag
 * before every run, so a scene's manager setup acts as if it were new, even on a second run in the
 * same test. The base SceneTest resets the engine around each test. The tests cover the sample
 * chain and its saved coin, the UI scene's hierarchy, pointer and event calls, and the error
 * messages for a bad scene.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityGame.App.Manager;
using UnityGame.Core.UI;
using UnityGame.Host;
using Xunit;

namespace UnityGame.Tests
{
    public class HostTests : SceneTest
    {
        /// <summary>
        /// Set once when the type is first used. It is built from this source file's own path, and
        /// ui.json sits in the same folder as sample.json.
        /// </summary>
        private static readonly string Sample = SamplePath();
        private static readonly string Ui = Path.Combine(Path.GetDirectoryName(Sample), "ui.json");

        /// <summary>
        /// With no argument, CallerFilePath supplies the full path of this source file. The
        /// "../../host/scenes" part then climbs from tests/UnityGame.Tests up to the folder holding
        /// the host scenes.
        /// </summary>
        private static string SamplePath([CallerFilePath] string here = "") => Path.Combine(Path.GetDirectoryName(here), "../../host/scenes/sample.json");

        private static string Play(string scene, string save)
        {
            // _IsSet is static, so it keeps its value from an earlier Play or test. Setting it
            // back to false lets the scene's ManagerSetter bring up the managers again.
            typeof(UnityGame.App.Action.ManagerSetter).GetField("_IsSet", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            var output = new StringWriter();
            SceneFile.Load(scene, save).Play(output);
            return output.ToString();
        }

        [Fact]
        public void SampleScene_RunsTheChainAndCarriesTheCoinInTheSave()
        {
            // A new temporary folder, so the first run finds no SaveData file. The second Play
            // below reuses the same folder.
            var save = Directory.CreateTempSubdirectory().FullName;
            var output = Play(Sample, save);

            Assert.Contains("[frame 30] TriggerEnter Trigger", output);
            Assert.Equal(Vector3.zero, GameObject.Find("Block").transform.position);
            // Engine.All is searched rather than GameObject.Find, because the sprite is inactive
            // by now and Find returns only active objects.
            Assert.False(Engine.All.Single(g => g.name == "CoinSprite").activeSelf);
            Assert.Equal(1, UnityEngine.Object.FindObjectOfType<SaveManager>().Game.Coin);
            Assert.True(File.Exists(Path.Combine(save, "SaveData")));

            // The second run loads the SaveData written by the first run in the same folder, so
            // the coin goes from 1 to 2.
            Play(Sample, save);
            Assert.Equal(2, UnityEngine.Object.FindObjectOfType<SaveManager>().Game.Coin);
        }

        private static string PlayUi() => Play(Ui, Directory.CreateTempSubdirectory().FullName);

        /// <summary>
        /// Searches Engine.All so that inactive lamps are found too. Single throws when no object,
        /// or more than one object, has that name.
        /// </summary>
        private static bool Lit(string lamp) => Engine.All.Single(g => g.name == lamp).activeSelf;

        [Fact]
        public void UiScene_ChildrenKeepTheirParentAndOrder()
        {
            PlayUi();
            // The UI children must keep the order they have in the scene file: Title at 0, Menu at
            // 1, Popup at 2.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { "Title", "Menu", "Popup" }.Select(n => GameObject.Find(n).GetComponent<UIBase>().SiblingIndex));
            Assert.Equal(new Vector3(100, 30, 0), GameObject.Find("Popup").transform.position);
        }

        [Fact]
        public void UiScene_PointerPressesReachTheUiHandlers()
        {
            var output = PlayUi();
            Assert.True(Lit("PlayLamp") && Lit("ExLamp") && Lit("HiddenLamp"));
            Assert.False(Lit("MissLamp"));
            // During the run the log shows MouseOverButton as true. The next assert checks that it
            // is false again once play ends.
            Assert.Contains("UICanvasManager MouseOverButton=True", output);
            Assert.False(UICanvasManager.GlobalAccess.MouseOverButton);
        }

        [Fact]
        public void UiScene_EventCallMethodCallsTheListenerTheSceneNames()
        {
            PlayUi();
            Assert.True(Lit("CallLamp"));
        }

        [Fact]
        public void SceneNamingAMissingTypeOrObject_StopsWithItsName()
        {
            var scene = Path.Combine(Directory.CreateTempSubdirectory().FullName, "bad.json");
            File.WriteAllText(scene, "{\"objects\":[{\"name\":\"A\",\"components\":[{\"type\":\"No.Such\"}]}]}");
            // No save folder is passed, because loading must fail on the unknown type before
            // anything is saved. The exception message is compared word for word.
            Assert.Equal("no type named No.Such", Assert.Throws<SceneException>(() => Play(scene, null)).Message);
            // This type name resolves, so the error changes from "no type named" to the "is not a
            // component" message.
            File.WriteAllText(scene, "{\"objects\":[{\"name\":\"A\",\"components\":[{\"type\":\"UnityEngine.Purchasing.StandInStore\"}]}]}");
            Assert.Equal("UnityEngine.Purchasing.StandInStore is not a component", Assert.Throws<SceneException>(() => Play(scene, null)).Message);
            // A parent reference that names no object in the scene fails with the missing name in
            // the message.
            File.WriteAllText(scene, "{\"objects\":[{\"name\":\"A\",\"parent\":\"Nobody\"}]}");
            Assert.Equal("no object named Nobody", Assert.Throws<SceneException>(() => Play(scene, null)).Message);
        }
    }
}
