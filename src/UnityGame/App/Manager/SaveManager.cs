/*
 * Defines the game's save data tree and the manager that creates and exposes it. SaveData groups
 * per-area records: config, game progress, gacha tickets, bonus, login bonus, campaign and ads.
 * CreateAppData builds a fresh tree, stores it in _SaveData and seeds four ReactiveProperty
 * streams from the gacha counts. The base SaveSystem reaches the tree through _AppData, and
 * callers reach each part through the forwarding properties, which read _SaveData and so need it
 * assigned first. Gacha ticket counts are written and read through a lazily created Protector.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UnityGame.Core;

namespace UnityGame.App.Manager {
    public class SaveManager : SaveSystem {
        /// <summary>
        /// Stored in ConfigData.MenuProcess; a fresh ConfigData starts at 0, which is
        /// UnLockedGacha.
        /// </summary>
        public enum MenuProcessType {
            UnLockedGacha = 0,
            UnLockedBonus = 1,
            UnLockedAll = 2,
        };

        [Serializable]
        public class SaveData : SaveDataBase {
            public ConfigData Config;
            public GameData Game;
            public GachaData Gacha;
            public BonusData Bonus;
            public LoginBonusData LoginBonus;
            public CampaignData Campaign;
            public AdData Ad { get; set; }
        }

        [Serializable]
        public class GachaData {
            public string Guid;
            public string UserId;
            public bool IsGachaVisited;
            public int TopMenuOpen;
            /// <summary>
            /// Backing fields for the protected counts; they hold whatever Protector.Set writes, so
            /// code should read them through the properties rather than directly.
            /// </summary>
            private int _TicketNormal;
            private int _TicketGold;
            private int _TicketPlatinum;
            private int _RaphaelMedal;
            private int _TicketNormalAdd;
            private int _TicketGoldAdd;
            /// <summary>
            /// Created by the first call to any setter below and never cleared here; while it is
            /// null, every getter in this class returns 0.
            /// </summary>
            private Protector _Protector;

            //獲得済みのついて
            public List<string> GotPresents;
            public List<NotAcceptedData> NotAccepted;

            /// <summary>
            /// Example: on a new GachaData, TicketNormal reads 0 without touching _TicketNormal;
            /// setting it to 3 creates the Protector and stores the value through Set, and later
            /// reads go through Get. Once any setter has run, the other protected getters also read
            /// through Get, even for fields that no setter has written.
            /// </summary>
            public int TicketNormal {
                get { return _Protector == null ? 0 : _Protector.Get(_TicketNormal); }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _Protector.Set(ref _TicketNormal, value);
                }
            }

            public int TicketGold {
                get { return _Protector == null ? 0 : _Protector.Get(_TicketGold); }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _Protector.Set(ref _TicketGold, value);
                }
            }

            public int TicketPlatinum {
                get { return _Protector == null ? 0 : _Protector.Get(_TicketPlatinum); }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _Protector.Set(ref _TicketPlatinum, value);
                }
            }

            public int RaphaelMedal {
                get { return _Protector == null ? 0 : _Protector.Get(_RaphaelMedal); }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _Protector.Set(ref _RaphaelMedal, value);
                }
            }

            /// <summary>
            /// Unlike the four counts above, the Add values are stored and returned as plain ints;
            /// the Protector is only created and checked here, so these read 0 until some setter
            /// has run.
            /// </summary>
            public int TicketNormalAdd {
                get { return _Protector == null ? 0 : _TicketNormalAdd; }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _TicketNormalAdd = value;
                }
            }

            public int TicketGoldAdd {
                get { return _Protector == null ? 0 : _TicketGoldAdd; }
                set {
                    if (_Protector == null) {
                        _Protector = new Protector();
                    }

                    _TicketGoldAdd = value;
                }
            }

            /// <summary>
            /// Returns the stored field exactly as Protector.Set left it, without passing through
            /// Get and without the null check that the TicketNormal getter makes.
            /// </summary>
            public int TicketNormalRaw => _TicketNormal;
        }

        [Serializable]
        public class GameData {
            public int Coin;
            public int GameOverRetry;
            public int StartPlayStageNo;
            public List<ShopData> Shop;
            public List<StageData> Stage;
        }

        [Serializable]
        public class AdData {
            public int PopupCount;
            public int InterstitialCount;
        }

        [Serializable]
        public class ConfigData {
            public bool IsSe;
            public bool IsBgm;
            public bool IsReview;
            public int ReviewCount;
            public bool IsOpning;
            public bool IsRoulette;
            public bool IsToS;
            public MenuProcessType MenuProcess;
            public int OpenApp;
        }
        
        [Serializable]
        public class BonusData {
            public bool IsBonusVisited;
            public long GenerationTicks;
            public List<bool> IsBonusTickets;
            public long BonusTicks;
        }

        [Serializable]
        public class LoginBonusData {
            public int Count;
            public int Year;
            public int Month;
            public int Day;
        }

        [Serializable]
        public class CampaignData {
            public int Id;
            public int Year;
            public int Month;
            public int Day;
            public bool IsNotAccepted;
        }

        [Serializable]
        public class NotAcceptedData {
            public string Code;

            public string Name;

            public int Id;

            // データ格納時間
            public long Ticks;
        }

        [Serializable]
        public class ShopData {
            public int Index;
            public bool IsReleased;
            public bool IsSet;
        }

        [Serializable]
        public class StageData {
            public bool IsRelease;
            public bool IsClear;
            public bool IsEnter;
            public int CheckPointNo;
            public List<int> StarCoin;
        }

        /// <summary>
        /// Exposed as IObservable so subscribers can listen but cannot push values; the backing
        /// ReactiveProperty fields exist only after CreateAppData has run.
        /// </summary>
        public IObservable<int> StreamTicketNormal => _StreamTicketNormal;
        public IObservable<int> StreamTicketGold => _StreamTicketGold;
        public IObservable<int> StreamTicketPlatinum => _StreamTicketPlatinum;
        public IObservable<int> StreamRaphaelMedal => _StreamRaphaelMedal;

        public static SaveManager Instance {
            get => Get<SaveManager>();
        }

        protected override string AesIV => "YOUR_AES_IV_HERE";
        protected override string AesKey => "YOUR_AES_KEY_PLACEHOLDER_32BYTES";

        /// <summary>
        /// Only CreateAppData assigns this, so it stays null until that method runs.
        /// </summary>
        private SaveData _SaveData;

        /// <summary>
        /// Hands the tree to the base SaveSystem, typed as SaveDataBase; it is the same object, so
        /// changes made through Config, Game and the rest are what the base sees.
        /// </summary>
        protected override SaveDataBase _AppData {
            get { return _SaveData; }
        }

        /// <summary>
        /// Each of these dereferences _SaveData, so reading any of them before CreateAppData has
        /// run throws a NullReferenceException.
        /// </summary>
        public ConfigData Config => _SaveData.Config;
        public GameData Game => _SaveData.Game;
        public GachaData Gacha => _SaveData.Gacha;
        public BonusData Bonus => _SaveData.Bonus;
        public LoginBonusData LoginBonus => _SaveData.LoginBonus;
        public CampaignData Campaign => _SaveData.Campaign;
        public AdData Ad => _SaveData.Ad;

        private ReactiveProperty<int> _StreamTicketNormal;
        private ReactiveProperty<int> _StreamTicketGold;
        private ReactiveProperty<int> _StreamTicketPlatinum;
        private ReactiveProperty<int> _StreamRaphaelMedal;

        /// <summary>
        /// Creates a new SaveData with every part, and the ticket streams seeded with its counts.
        /// </summary>
        protected override void CreateAppData() {
            // The tree must be assigned first, because the seeding lines below read Gacha, which
            // forwards to _SaveData.Gacha.
            _SaveData = new SaveData {
                Config = new ConfigData(),
                Game = new GameData(),
                Gacha = new GachaData(),
                Bonus = new BonusData(),
                LoginBonus = new LoginBonusData(),
                Campaign = new CampaignData(),
                Ad = new AdData(),
            };
            // The GachaData is brand new, so its Protector is still null and each getter returns
            // 0; all four streams therefore start at 0. Each stream holds its own copy of this
            // starting value.
            _StreamTicketNormal = new ReactiveProperty<int>(Gacha.TicketNormal);
            _StreamTicketGold = new ReactiveProperty<int>(Gacha.TicketGold);
            _StreamTicketPlatinum = new ReactiveProperty<int>(Gacha.TicketPlatinum);
            _StreamRaphaelMedal = new ReactiveProperty<int>(Gacha.RaphaelMedal);
        }
    }
}
