//=============================================================================
// ネットワーク通信クラス.
//
// ゲームAPI用のクラス。
//=============================================================================
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityGame.App.Collection;
using UnityGame.App.Manager;

namespace UnityGame.App.Network {
    public class Api : MonoBehaviour {
        /// <summary>
        /// Matched against TicketData.kind by the ticket-count getters of both TicketsData and
        /// CapsuleData.
        /// </summary>
        private const int TicketKindNormal = 1;
        private const int TicketKindGold = 2;
        private const int TicketKindGame = 3;

        /// <summary>
        /// APIベースURL
        /// </summary>
        private const string UrlApi = "api/";

        /// <summary>
        /// 通信タイムアウト[sec].
        /// </summary>
        private const float TimeoutSec = 10.0f;

        /// <summary>
        /// Ticket-count response; the three Num getters pick counts out of tickets by kind.
        /// </summary>
        [Serializable]
        public class TicketsData {
            public string status;
            public UserData user;
            public List<TicketData> tickets;

            /// <summary>
            /// Scans tickets in order and returns the count of the first entry whose kind is
            /// TicketKindNormal, or 0 if none matches; any later duplicate is ignored. Example:
            /// tickets [{kind 2, count 3}, {kind 1, count 5}] gives NormalTicketNum 5,
            /// GoldTicketNum 3 and GameTicketNum 0. A null tickets list throws at the foreach.
            /// </summary>
            public int NormalTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindNormal) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }

            /// <summary>
            /// Same first-match scan as NormalTicketNum, for TicketKindGold.
            /// </summary>
            public int GoldTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindGold) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }

            /// <summary>
            /// Same first-match scan, for TicketKindGame.
            /// </summary>
            public int GameTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindGame) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }
        }

        //登録している賞品情報
        [Serializable]
        public class PresentItem {
            public int id;
            public string code;
            public string name;
            public int sort;
            public bool got_it; //獲得済みか否か
            public bool empty;

            /// <summary>
            /// Checks only the first character, so a code of "A07" counts as goods. An empty code
            /// throws IndexOutOfRangeException and a null one throws NullReferenceException, unlike
            /// CapsuleItem, whose StartsWith returns false for an empty code.
            /// </summary>
            public bool IsGoods {
                get { return code[0] == 'A'; }
            }

            /// <summary>
            /// Same first-character test with 'B', so no code is both goods and voice.
            /// </summary>
            public bool IsVoice {
                get { return code[0] == 'B'; }
            }
        }

        [Serializable]
        public class CapsuleItem {
            public int id;
            public string code;
            public string name;
            /// <summary>
            /// Filled in through Item once the image is available; IsLoaded reports whether that
            /// has happened.
            /// </summary>
            private PrefabCollectionItem _Item;

            /// <summary>
            /// This is an exact comparison, so "MT" is a medal but "MT2" is not; goods and voice,
            /// by contrast, match any code with that prefix.
            /// </summary>
            public bool IsMedal {
                get { return code == "MT"; }
            }

            public bool IsGoods {
                get { return code.StartsWith("A"); }
            }

            public bool IsVoice {
                get { return code.StartsWith("B"); }
            }

            /// <summary>
            /// True only for the two exact codes "GF" and "SF".
            /// </summary>
            public bool IsExchange {
                get { return code == "GF" || code == "SF"; }
            }

            //画像情報
            public PrefabCollectionItem Item {
                get { return _Item; }
                set { _Item = value; }
            }

            //画像情報が読み込まれたか否か
            public bool IsLoaded {
                // Becomes true as soon as Item is set to any non-null value, and false again if
                // Item is set back to null.
                get { return _Item != null; }
            }
        }

        /// <summary>
        /// Its Num getters scan tickets exactly as the TicketsData getters do.
        /// </summary>
        [Serializable]
        public class CapsuleData {
            public string status;
            public UserData user;
            public List<CapsuleItem> capsules;
            public List<TicketData> tickets;

            /// <summary>
            /// Same first-match scan as TicketsData.NormalTicketNum; returns 0 when no entry has
            /// this kind, and throws if tickets is null.
            /// </summary>
            public int NormalTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindNormal) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }

            /// <summary>
            /// Same scan, for TicketKindGold.
            /// </summary>
            public int GoldTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindGold) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }

            /// <summary>
            /// Same scan, for TicketKindGame.
            /// </summary>
            public int GameTicketNum {
                get {
                    foreach (var ticket in tickets) {
                        if (ticket.kind == TicketKindGame) {
                            return ticket.count;
                        }
                    }

                    return 0;
                }
            }
        }

        [Serializable]
        public class CampaignData {
            public string status;
            public UserData user;
            public CampaignInfo campaign;
            public ExchangeConsole exchange_console;
        }

        [Serializable]
        public class CampaignInfo {
            public int campaign_id;
            public int console_type;
            public string message;
            public string console_name;
        }

        [Serializable]
        public class CancelPresentData {
            public string status;
            public UserData user;
        }

        /// <summary>
        /// Like the other responses it carries status and user, and it adds the error and
        /// maintenance details.
        /// </summary>
        [Serializable]
        public class CommonData {
            public string status;
            public UserData user;
            public ErrorInfo error_info;
            public MaintenanceInfo maintenance_info;
        }

        [Serializable]
        public class ErrorInfo {
            public string message;
            public string code;
        }

        [Serializable]
        public class ExchangeConsole {
            public int count;
        }

        [Serializable]
        public class LoginBonusData {
            public string status;
            public UserData user;
            public LoginCounts login_counts;
        }

        [Serializable]
        public class LoginBonusItem {
            public int id;
            public string name;
            public string code;
            public int quantity;
            public int number;
        }

        public class LoginBonusListData {
            public string status;
            public UserData user;
            public List<LoginBonusItem> present_lists;
        }

        [Serializable]
        public class LoginCounts {
            public int cnt;
        }

        [Serializable]
        public class LoginData {
            public string status;
            public UserData user;
        }

        [Serializable]
        public class MaintenanceInfo {
            public string message;
        }

        [Serializable]
        public class MedalData {
            public string status;
            public UserData user;
            public Medals medals;
        }

        [Serializable]
        public class Medals {
            public int user_id;
            public int number;
        }

        [Serializable]
        public class PresentData {
            public string status;
            public UserData user;
            public List<PresentItem> presents;
        }

        [Serializable]
        public class TicketData {
            public int id;
            public int kind;
            public int count;
        }

        [Serializable]
        public class UserData {
            public int id;
            public string status;
        }

        [Serializable]
        public class VersionChecksData {
            public string status;
            public UserData user;
            public VersionChecksItem results;
        }

        [Serializable]
        public class VersionChecksItem {
            public int versions;
            public int actions;
            public string urls;
            public string messages;
        }
    }

    /// <summary>
    /// Outcome of a request: Status None means success and any other status is an error, so IsFine
    /// and IsError are always opposite.
    /// </summary>
    public class ApiResult {
        private NetworkStatus.Status _Status;
        private string _ErrorCode;
        private string _Json;

        public bool IsFine {
            get { return _Status == NetworkStatus.Status.None; }
        }

        public bool IsError {
            get { return _Status != NetworkStatus.Status.None; }
        }

        public NetworkStatus.Status Status {
            get { return _Status; }
            set { _Status = value; }
        }

        public string ErrorCode {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        /// <summary>
        /// A null or empty value is replaced by "{}" and stored, so a result with no body reads as
        /// an empty JSON object; for example, after Json = "", every read returns "{}".
        /// </summary>
        public string Json {
            get {
                if (string.IsNullOrEmpty(_Json))
                    _Json = "{}";
                return _Json;
            }
            set { _Json = value; }
        }
    }

    /// <summary>
    /// A float wrapped in a class, so one instance can be shared and its Timer changed by every
    /// holder of the reference.
    /// </summary>
    public class TimerUnit {
        private float _Timer;

        public float Timer {
            get { return _Timer; }
            set { _Timer = value; }
        }
    }
}
