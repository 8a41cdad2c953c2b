// Save data, the managers' Get<T>/Instance, and the start (ManagerSetter).
using System;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityGame.App.Manager;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own temporary save folder,
    /// and Dispose below removes it.
    /// </summary>
    public class SaveDataTests : SceneTest, IDisposable
    {
        private readonly string _Dir = Directory.CreateTempSubdirectory("save-tests-").FullName;

        public SaveDataTests()
        {
            // Points persistentDataPath at this test's folder. SaveManager writes SaveData there,
            // which is where the pause test reads it back.
            Application.persistentDataPath = _Dir;
        }

        /// <summary>
        /// This explicit implementation is the one xUnit calls, so it must call SceneTest's Dispose
        /// itself to reset the engine. It then clears PlayerPrefs, such as the Mute flag set below,
        /// and deletes the folder with everything in it.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
            PlayerPrefs.DeleteAll();
            Directory.Delete(_Dir, true);
        }

        /// <summary>
        /// The new object is active from the start, so the component is live as soon as it is
        /// added, unlike objects made with Inactive.
        /// </summary>
        private static T Live<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

        /// <summary>A prefab: an active root that does not wake, because it sits under an inactive holder.</summary>
        private static GameObject Prefab(GameObject holder, string name, params Type[] components)
        {
            // Parenting the prefab under the inactive holder keeps it from waking while its
            // components are added.
            var prefab = new GameObject(name);
            prefab.transform.SetParent(holder.transform);
            foreach (var type in components) prefab.AddComponent(type);
            return prefab;
        }

        private static void ResetOnce(Type setter) =>
            setter.GetField("_IsSet", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);

        [Fact]
        public void ManagerSetter_BringsUpTheManagersOnce()
        {
            ResetOnce(typeof(UnityGame.App.Action.ManagerSetter));
            var assets = Inactive("Assets");
            // Set returns the component, so every prefab field is filled while the setter is still
            // inactive.
            var setter = Inactive("Setter").AddComponent<UnityGame.App.Action.ManagerSetter>()
                .Set("_PrefabSaveManager", Prefab(assets, "SaveManager", typeof(SaveManager)))
                .Set("_PrefabSoundManager", Prefab(assets, "SoundManager", typeof(SoundManager), typeof(AudioSource)))
                .Set("_PrefabUIManager", Prefab(assets, "UIManager", typeof(UIManager)))
                .Set("_PrefabTextData", Prefab(assets, "TextData"))
                .Set("_PrefabFadeManager", Prefab(assets, "FadeManager"))
                .Set("_PrefabSceneManager", Prefab(assets, "SceneManager"))
                .Set("_PrefabDataStageManager", Prefab(assets, "DataStageManager"));
            // Activating the setter wakes it with its fields filled. The clone made next is a
            // second setter, and the Single check on SaveManager expects it to bring up no second
            // set of managers.
            setter.gameObject.SetActive(true);
            UnityEngine.Object.Instantiate(setter.gameObject);
            Engine.Run(1);

            // The live manager is a clone of the prefab, not the prefab itself.
            Assert.Equal("SaveManager(Clone)", SaveManager.Instance.gameObject.name);
            Assert.NotNull(SaveManager.Instance.Game);
            Assert.Equal("SoundManager(Clone)", SoundManager.Instance.gameObject.name);
            Assert.Single(UnityEngine.Object.FindObjectsOfType<SaveManager>());
            Assert.NotNull(GameObject.Find("DataStageManager(Clone)"));
        }

        [Fact]
        public void GachaManagerSetter_BringsUpItsManagers()
        {
            ResetOnce(typeof(UnityGame.App.Gacha.ManagerSetter));
            var assets = Inactive("Assets");
            var setter = Inactive("Setter").AddComponent<UnityGame.App.Gacha.ManagerSetter>()
                .Set("_PrefabApiManager", Prefab(assets, "ApiManager"))
                .Set("_PrefabConnectionManager", Prefab(assets, "ConnectionManager"))
                .Set("_PrefabTimeManager", Prefab(assets, "TimeManager"));
            // The managers are looked up right after activation, with no frame run in between.
            setter.gameObject.SetActive(true);

            Assert.NotNull(GameObject.Find("ApiManager(Clone)"));
            Assert.NotNull(GameObject.Find("TimeManager(Clone)"));
        }

        [Fact]
        public void SaveManager_WithNoFile_GivesAFullNewSaveData()
        {
            // The folder is new and empty, so there is no save file to load.
            var save = Live<SaveManager>();

            Assert.All(new object[] { save.Config, save.Game, save.Gacha, save.Bonus, save.LoginBonus, save.Campaign }, Assert.NotNull);
            Assert.Equal(0, save.Game.Coin);
        }

        [Fact]
        public void SaveManager_CoinSurvivesSaveOnQuitAndReload()
        {
            Live<SaveManager>().Game.Coin = 123;
            // Quitting saves to the folder. Reset then clears the scene but not the file, so the
            // new SaveManager loads 123.
            Engine.Quit();
            Engine.Reset();

            Assert.Equal(123, Live<SaveManager>().Game.Coin);
        }

        [Fact]
        public void SaveManager_SavesOnPause_AndTheFileHoldsNoPlainJson()
        {
            Live<SaveManager>().Game.Coin = 5;
            // Pausing alone has to write the file that the next line reads.
            Engine.Pause(true);

            var text = Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(_Dir, "SaveData")));
            // The bytes, read as UTF-8, must not show the "Coin" key in plain form.
            Assert.DoesNotContain("\"Coin\"", text);
        }

        [Fact]
        public void GachaTicket_ReadsBack_ButItsFieldHoldsNoPlainCount()
        {
            var gacha = Live<SaveManager>().Gacha;
            gacha.TicketNormal = 7;

            Assert.Equal(7, gacha.TicketNormal);
            // The stored raw field holds something other than the count the property returns.
            Assert.NotEqual(7, gacha.TicketNormalRaw);
        }

        [Fact]
        public void GetAndInstance_ReturnTheLiveInstance()
        {
            var save = Live<SaveManager>();
            var sound = Live<SoundManager>();
            var effect = Live<EffectManager>();

            Assert.Same(save, SaveManager.Instance);
            Assert.Same(sound, SoundManager.Instance);
            Assert.Same(effect, EffectManager.Instance);
            // No StrengthDataManager object exists before this line. Instance creates one and
            // returns that same one when read again.
            var made = StrengthDataManager.Instance;
            Assert.NotNull(made);
            Assert.Same(made, StrengthDataManager.Instance);
        }

        [Fact]
        public void SoundManager_PlaysSe_UnlessMuted()
        {
            var audible = Live<AudioSource>();
            audible.gameObject.AddComponent<SoundManager>().PlaySe(SoundManager.Se.Jump);
            // Mute is set between the two SoundManagers, so only the second one should stay
            // silent.
            PlayerPrefs.SetInt("Mute", 1);
            var muted = Live<AudioSource>();
            muted.gameObject.AddComponent<SoundManager>().PlaySe(SoundManager.Se.Jump);

            Assert.Equal("Jump", audible.lastPlayed.name);
            Assert.Null(muted.lastPlayed);
        }
    }
}
