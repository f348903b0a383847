/*
 * Routes server traffic between the socket layer and game code. Socket-side code pushes events
 * through the static AddEvent and AddCustomEvent into two locked queues. Update drains those
 * queues on Unity's frame loop: it calls the handler registered for each network event's route
 * name, then hands every network event to the facade as NetDispatchMessage, while custom events go
 * only to EventDispatcher. Register fills the route table in Awake before the socket's OnRegister
 * is called. Outgoing calls for connecting, messages, notifies and closing all forward to one
 * SocketClient, which is created lazily on first use.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;   //Queue泛型引用
using LuaInterface;
using SimpleJson;

namespace LuaFramework.Manager
{

    public class NetworkManager : View
    {
        /// <summary>
        /// Static, so one queue serves every instance of this component; AddEvent fills it and
        /// Update empties it, both under a lock on the queue object itself.
        /// </summary>
        private static Queue<NetEventBase> sEvents = new Queue<NetEventBase>();
        /// <summary>
        /// Maps each route name to exactly one handler. Keys use the default string comparer, so a
        /// route reaches its handler only when the incoming name matches exactly, case included.
        /// </summary>
        private static Dictionary<string, System.Action<NetEventBase>> _ResponseDic = new Dictionary<string, System.Action<NetEventBase>>();

        /// <summary>
        /// Holds state-code events from AddCustomEvent until Update passes them to EventDispatcher;
        /// it is locked on itself the same way as sEvents.
        /// </summary>
        private static Queue<EventCustom> sEventCustoms = new Queue<EventCustom>();

        private SocketClient socket;

        public bool IsLoginGateServer
        {
            get
            {
                // Reads the flag without going through the lazy SocketClient property, so it
                // reports false until something has created the socket.
                if (socket != null) return socket.m_LoginGateServer;
                return false;
            }
        }

        /// <summary>
        /// Lazy getter: the first read creates the SocketClient and every later read returns that
        /// same instance. Every forwarding method below goes through it, so any of them can be the
        /// first to create the socket.
        /// </summary>
        public SocketClient SocketClient
        {
            get
            {
                if (socket == null)
                {
                    socket = new SocketClient();
                }
                return socket;
            }
        }

        void Awake()
        {
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            // The route table is filled before the socket's OnRegister is called. Because the
            // table is static and Register uses Add, this sequence can complete only once while
            // the table still holds its entries.
            Register();
            SocketClient.OnRegister();
        }

        /// <summary>
        /// 注册网络事件
        /// </summary>
        public void RegisterNetEvent(string eventName, System.Action<NetEventBase> eventData)
        {
            // Dictionary.Add throws ArgumentException when the name is already present, so
            // replacing a route's handler needs UnRegisterNetEvent first. A null name also throws.
            _ResponseDic.Add(eventName, eventData);
        }

        /// <summary>
        /// 注销网络事件
        /// </summary>
        /// <param name="eventName"></param>
        public void UnRegisterNetEvent(string eventName)
        {
            // Removing an unknown name is a silent no-op. After a removal, Update still forwards
            // that route's events to the facade; only the direct handler call stops.
            if (_ResponseDic.ContainsKey(eventName))
            {
                _ResponseDic.Remove(eventName);
            }
        }

        /// <summary>
        /// 注册网络通信协议
        /// </summary>
        void Register()
        {
            //快速登录通信协议注册
            RegisterNetEvent("login.loginHandler.entry", NetManager.LoginDataQuickReq.OnResponseLoginConnect);
            RegisterNetEvent("connector.entryHandler.entry", NetManager.LoginDataQuickReq.OnResponseQucikLogin);
            //常用数据协议
            RegisterNetEvent("connector.soldierHandler.sendPlayerSoldier", NetManager.CommonDataReq.OnResponePlayerSoldiers);
            RegisterNetEvent("connector.battleHandler.getCopiesData", NetManager.CommonDataReq.OnResponePlayerCopiesData);
            RegisterNetEvent("connector.itemHandler.sendPlayerTreasure", NetManager.CommonDataReq.OnResponeGetTreasureData);//法宝数据
            RegisterNetEvent("connector.playerHandler.sendGuide", NetManager.CommonDataReq.OnResponeGetGuideData);//引导
            RegisterNetEvent("connector.friendHandler.getFriendData", NetManager.CommonDataReq.OnResponeGetFriendInfoData);// 好友信息
            RegisterNetEvent("connector.friendHandler.sendApplyData", NetManager.CommonDataReq.OnResponeGetApplyFriendData);
            //物品
            RegisterNetEvent("connector.itemHandler.sendPlayerItem", NetManager.ItemDataReq.OnResponeGetItemData);//背包
            RegisterNetEvent("connector.activityHandler.sendPlayerLoginReward", NetManager.DaysRewardDataReq.OnResponeGetDaysRewardData);//连登
            RegisterNetEvent("connector.activityHandler.getLoginReward", NetManager.DaysRewardDataReq.OnGetDaysReward);
            //无限塔
            RegisterNetEvent("connector.battleHandler.getEndlessData", NetManager.EndLessDataReq.OnResponseEndLessShowInfo);
            RegisterNetEvent("connector.endlessHandler.checkoutEndless", NetManager.EndLessDataReq.OnResponseEndLessSettle);
            RegisterNetEvent("connector.battleHandler.entryEndless", NetManager.EndLessDataReq.OnResponseEndLessFight);

            //Boss
            RegisterNetEvent("connector.battleHandler.getBossData", NetManager.BossDataReq.OnResponseBossShowInfo);
            RegisterNetEvent("connector.bossHandler.checkoutBoss", NetManager.BossDataReq.OnResponseBossSettleInfo);
            RegisterNetEvent("connector.battleHandler.entryBoss", NetManager.BossDataReq.OnResponseBossFight);

            //竞技场
            RegisterNetEvent("connector.battleHandler.entryPVP", NetManager.PVPDataReq.OnResponsePVPFight);
            RegisterNetEvent("connector.battleHandler.getArenaRecord", NetManager.PVPDataReq.OnResponsePvpRecord);
            RegisterNetEvent("connector.battleHandler.getArenaRewardData", NetManager.PVPDataReq.OnResponsePvpReward);
            RegisterNetEvent("connector.battleHandler.revenge", NetManager.PVPDataReq.OnResponsePvpRevenge);
            RegisterNetEvent("connector.battleHandler.getReward", NetManager.PVPDataReq.OnResponsePvpRecReward);
            RegisterNetEvent("connector.battleHandler.getArenaOpponent", NetManager.PVPDataReq.OnResponsePvpMatch);
            RegisterNetEvent("connector.shopHandler.getArenaShopData", NetManager.PVPDataReq.OnResponsePvpShop);
            RegisterNetEvent("connector.shopHandler.buyArenaGoods", NetManager.PVPDataReq.OnResponsePvpBuy);

            // Both branches bind OnResponseCardShop, but to different routes chosen by
            // ConfigManager.type: DianXin listens on the review route and every other type on the
            // plain one, so the unchosen route has no handler.
            if (ConfigManager.type == ConfigManager.ClientType.DianXin)
            {
                RegisterNetEvent("connector.shopHandler.getReviewLimitTimeShop", NetManager.CardShopDataReq.OnResponseCardShop);

            }
            else
            {
                RegisterNetEvent("connector.shopHandler.getLimitTimeShop", NetManager.CardShopDataReq.OnResponseCardShop);
            }
            // The purchase route is registered the same way for every client type.
            RegisterNetEvent("connector.shopHandler.buyLimitTimeShop", NetManager.CardShopDataReq.OnResponseCardBuy);

            //关卡
            RegisterNetEvent("connector.battleHandler.entryCopies", NetManager.BattleDataReq.OnResponseNormalFight);
            //好友宝库
            RegisterNetEvent("connector.battleHandler.entryFriend", NetManager.FriendDataReq.OnResponseFriendFight);

            //任务
            RegisterNetEvent("connector.taskHandler.getTaskData", NetManager.TaskDataReq.OnResponseAllTaskData);
            RegisterNetEvent("connector.taskHandler.getTaskReward", NetManager.TaskDataReq.OnResponseTaskComplete);

            //月卡
            RegisterNetEvent("connector.shopHandler.getMonthCardData", NetManager.ActivityDataReq.OnResponseGetMCardData);
            RegisterNetEvent("connector.shopHandler.buyMonthCard", NetManager.ActivityDataReq.OnResponseBuyMCard);
            //Vip购买
            RegisterNetEvent("connector.shopHandler.buyVIP", NetManager.ActivityDataReq.OnResponseBuyVIP);
            //基金
            RegisterNetEvent("connector.shopHandler.entryFund", NetManager.ActivityDataReq.OnResponseGetFundData);
            RegisterNetEvent("connector.shopHandler.buyFund", NetManager.ActivityDataReq.OnResponseBuyFund);
            RegisterNetEvent("connector.shopHandler.getFundReward", NetManager.ActivityDataReq.OnResponseGetFundLvReward);

            //大转盘
            RegisterNetEvent("connector.rouletteHandler.getData", NetManager.RouletteDataReq.OnResponeGetRoulette);
            RegisterNetEvent("connector.rouletteHandler.turnOne", NetManager.RouletteDataReq.OnResponeTurnOneRoulette);

            //幸运星
            RegisterNetEvent("connector.lotteryHandler.getLottery", NetManager.LotteryDataReq.OnResponeLotteryInfo);
            RegisterNetEvent("connector.lotteryHandler.lottery", NetManager.LotteryDataReq.OnResponeLotteryResult);

            //图鉴

            RegisterNetEvent("connector.soldierHandler.getCollectionData", NetManager.CollectionDataReq.OnResponseCollectionData);
            RegisterNetEvent("connector.soldierHandler.getMaxLevelReward", NetManager.CollectionDataReq.OnResponseGetSoldierAward);
            RegisterNetEvent("connector.soldierHandler.getGroupReward", NetManager.CollectionDataReq.OnResponeGetSpecialGroupAward);
        
            //常用数据协议2
            //竞技场
            RegisterNetEvent("connector.battleHandler.getArenaData", NetManager.PVPDataReq.OnResponsePVPRankData);
            //结算
            RegisterNetEvent("connector.battleHandler.settlement", NetManager.BattleSettleDataReq.OnResponseBattleSettle);
            RegisterNetEvent("connector.arenaHandler.checkoutArena", NetManager.PVPDataReq.OnResponsePVPFightSettle);
            RegisterNetEvent("connector.friendHandler.fightOver", NetManager.FriendDataReq.OnResponseSettleFight);
            RegisterNetEvent("connector.upgradeHandler.clickUpgrade",NetManager.UpgradeDataReq.OnResponseUpgrade);
            RegisterNetEvent("connector.soldierHandler.saveFormation", NetManager.TeamDataReq.OnResponseSaveFormation);
            RegisterNetEvent("connector.soldierHandler.addSoldierExp", NetManager.SoldierDataReq.OnResponseCompoundSoldier);
            RegisterNetEvent("connector.soldierHandler.sellSoldier", NetManager.SoldierDataReq.OnResponseSellSoldiers);

            RegisterNetEvent("connector.soldierHandler.lockSoldier", NetManager.SoldierDataReq.OnResponseUpdateLockState);
            //法宝
            RegisterNetEvent("connector.itemHandler.resetTreasureLabel", NetManager.TreasureSendReq.OnResponseSendTreasure);
            //玩家信息
            RegisterNetEvent("connector.playerHandler.resetNick", NetManager.PlayerDataReq.OnResponsePlayerNameData);
            RegisterNetEvent("connector.playerHandler.resetHead", NetManager.PlayerDataReq.OnResponsePlayerHeadData);
            RegisterNetEvent("connector.activityHandler.getCDKReward", NetManager.PlayerDataReq.OnResponseCDKData);
            RegisterNetEvent("connector.playerHandler.resetCountry", NetManager.PlayerDataReq.OnResponsePlayerCountryData);
            //章节奖励
            RegisterNetEvent("connector.activityHandler.getChapterReward", NetManager.ChapterRewardDataReq.OnResponseChapterReward);


            RegisterNetEvent("connector.itemHandler.sellItem", NetManager.ItemDataReq.OnResponeSellItem);
            RegisterNetEvent("connector.soldierHandler.upSoldierStar", NetManager.ItemDataReq.OnResponeEvolveSoldier);


            RegisterNetEvent("connector.friendHandler.searchFriend", NetManager.FriendDataReq.OnResponseSearthFriendData);
            RegisterNetEvent("connector.friendHandler.disposeApplication", NetManager.FriendDataReq.OnResponseDealFriendData);
            RegisterNetEvent("connector.friendHandler.helpFriend", NetManager.FriendDataReq.OnResponseHelpFriendData);
            RegisterNetEvent("connector.friendHandler.entryFriendRoom", NetManager.FriendDataReq.OnResponseFindFriendInfoData);
            RegisterNetEvent("connector.friendHandler.sendFriendInvitation", NetManager.FriendDataReq.OnResponseFriendApplyData);


            RegisterNetEvent("connector.friendHandler.friendTreasure", NetManager.FriendDataReq.OnResponseFriendTreasureInfoData);
            RegisterNetEvent("connector.friendHandler.friendCollection", NetManager.FriendDataReq.OnResponseFriendCollectInfoData);
            RegisterNetEvent("connector.friendHandler.friendBattle", NetManager.FriendDataReq.OnResponseFriendBattleData);
            RegisterNetEvent("connector.friendHandler.closeFriendApplication", NetManager.FriendDataReq.OnResponseCloseFriendApplyData);
            RegisterNetEvent("connector.friendHandler.deleteFriend", NetManager.FriendDataReq.OnResponseDelFriendData);
            RegisterNetEvent("connector.arenaHandler.realizePlayerInfo", NetManager.PVPDataReq.OnResponsePvpOtherData);

            //引导
            RegisterNetEvent("connector.playerHandler.addGuide", NetManager.GuideSendReq.OnResponseGuideData);

            //科技升级
            RegisterNetEvent("connector.upgradeHandler.getTechnologyData", NetManager.CommonDataReq.OnResponeGetTechnologyData);


            //邮箱
            RegisterNetEvent("connector.mailHandler.getMailData", NetManager.MailDataReq.OnResponseGetMailData);
            RegisterNetEvent("connector.mailHandler.receiveMail", NetManager.MailDataReq.OnResponseReciveMail);
             
            //检查版本
            RegisterNetEvent("connector.playerHandler.getDataVersion", NetManager.VersionReq.OnResponseVersion);

            //退出游戏
            RegisterNetEvent("connector.entryHandler.logout", NetManager.GameExitReq.OnResponseGameExit);
            //任务
            RegisterNetEvent("connector.taskHandler.getActTaskData", NetManager.TaskDataReq.OnResponseActivityData);
            RegisterNetEvent("connector.taskHandler.getActTaskReward", NetManager.TaskDataReq.OnResponseActivityComplete);

            //装备
            RegisterNetEvent("connector.itemHandler.putOn", EquipmentDataReq.OnResponePutOnEquipment);//穿戴
            RegisterNetEvent("connector.itemHandler.putOff", EquipmentDataReq.OnResponePutOffEquipment);//取下
            RegisterNetEvent("connector.itemHandler.upgrade", EquipmentDataReq.OnResponeUpgradeEquipment);//强化
            RegisterNetEvent("connector.itemHandler.transfer", EquipmentDataReq.OnResponeTransferEquipment);//转化

            //金币宝库
            RegisterNetEvent("connector.battleHandler.getGoldCopiesData", NetManager.BattleDataReq.OnResponeGoldCopiesData);

            //跟踪战
            RegisterNetEvent("connector.trackPVPHandler.matchOpponent", NetManager.TrackPVPDataReq.OnResponsePVPMatchOpponent);
            // These names lack the handler-path form of the others, but they go in the same table,
            // and Update matches them by exact name like any response route.
            RegisterNetEvent("onTrackPVPEntry", NetManager.TrackPVPDataReq.OnNotifyTrackPVPEntry);
            RegisterNetEvent("onTrackPVPBattleData", NetManager.TrackPVPDataReq.OnNotiftTrackPVPBattleData);
            RegisterNetEvent("onTrackPVPMatchFail", NetManager.TrackPVPDataReq.OnNotifyTrackPVPMatchFail);

            //推送活动
            RegisterNetEvent("onOpenLimitTimeShop", NetManager.CardShopDataReq.OnNotifyCardShop);

            //活动奖励
            RegisterNetEvent(CGNetConst.ROUTE_ACTIVITY_GETDATA, NetManager.ActivityDataReq.OnResponseGetActivityData);

            //购买战场次数
            RegisterNetEvent("connector.battleHandler.buyEntrySpecialCopies", NetManager.CommonDataReq.OnResponeBuySpecialTimes);

            //重置战场次数
            RegisterNetEvent("connector.battleHandler.resetBattleCount", NetManager.CommonDataReq.OnResponeResetBattleCount);

            //远古战场

            RegisterNetEvent("connector.battleHandler.entryBattlefield", NetManager.PVPDataReq.OnResponseAncientFight);

            //部落战
            RegisterNetEvent("connector.battleHandler.entryTribeBossBattle", NetManager.BattleDataReq.OnResponeTribeBossFight);

            RegisterNetEvent(CGNetConst.ROUTE_VENOTICE_GETDATA, NetManager.CommonDataReq.OnResponeGetNoticeData);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void OnInit()
        {
        }

        /// <summary>
        /// 卸载网络监听
        /// </summary>
        public void Unload()
        {
        }

        /// <summary>
        /// 执行Lua方法
        /// </summary>
        public object[] CallMethod(string func, params object[] args)
        {
            // Passes "Network" to Util.CallMethod together with func and args, and returns its
            // result unchanged.
            return Util.CallMethod("Network", func, args);
        }

        /// <summary>
        /// Static, so socket code can post without a reference to this component. Queued events
        /// reach handlers only when an instance's Update runs.
        /// </summary>
        static public void AddEvent(string _event, object data, string dataMsg)
        {
            // The socket's threads add, the frame loop takes out: one at a time.
            lock (sEvents) sEvents.Enqueue(new NetEventBase(_event, data, dataMsg));
        }

        static public void AddCustomEvent(string _event, int code)
        {
            // Wraps a status code in an EventCustom named after _event, storing it as an int under
            // the key "StateCode" for listeners on EventDispatcher.
            EventCustom ev = new EventCustom(_event);
            ev.SetInt("StateCode", code);
            lock (sEventCustoms) sEventCustoms.Enqueue(ev);
        }

        void Update()
        {
            if (sEvents.Count > 0)
            {
                // The inner loop re-checks Count after each Dequeue, so events queued while
                // dispatch is running are also handled in this same frame.
                while (sEvents.Count > 0)
                {
                    NetEventBase _event;
                    lock (sEvents) _event = sEvents.Dequeue();

                    // A route with no registered handler is not an error: the direct call is
                    // skipped, but the event still goes to the facade below.
                    if (_ResponseDic.ContainsKey(_event.eventName))
                    {
                        // Handlers run on the main thread in enqueue order. If one throws, the
                        // exception leaves Update and the remaining events stay queued for the
                        // next frame.
                        _ResponseDic[_event.eventName](_event);
                    }

                    // Every network event is sent as the "NetDispatchMessage" command after its
                    // direct handler, whether or not a handler was registered.
                    facade.SendMessageCommand("NetDispatchMessage", _event);
                }
            }

            if (sEventCustoms.Count > 0)
            {
                while (sEventCustoms.Count > 0)
                {
                    EventCustom _event;
                    lock (sEventCustoms) _event = sEventCustoms.Dequeue();

                    // Custom events bypass both the route table and the facade and go only to
                    // EventDispatcher.
                    EventDispatcher.GetInstance().DispatchEvent(_event);
                }
            }
        }

        /// <summary>
        /// 连接相应网关服务器
        /// </summary>
        public void SendConnect(string host, int port)
        {
            // Goes through the lazy property, so connecting creates the socket if it does not
            // exist yet.
            SocketClient.ConnectGateServer(host, port);
        }

        public void SendReconnect()
        {
        }


        /// <summary>
        /// 发送本地事件
        /// </summary>
        /// <param name="ev"></param>
        public void SendEvent(EventCustom ev)
        {
            // Dispatches immediately on the caller's thread, unlike AddCustomEvent, which defers
            // dispatch to Update.
            EventDispatcher.GetInstance().DispatchEvent(ev);
        }

        /// <summary>
        /// 发送请求消息
        /// </summary>
        public void SendMessage(string route, JsonObject msg)
        {
            // Serializes the JsonObject with ToString, so both SendMessage overloads reach
            // SocketClient.SendMessage with text.
            SocketClient.SendMessage(route, msg.ToString());
        }

        public void SendMessage(string route, string msg)
        {
            SocketClient.SendMessage(route, msg);
        }

        public void SendNotify(string route, JsonObject msg)
        {
            // Logs the full payload on every call before sending.
            Debug.Log("SendNotify:" + msg.ToString());
            SocketClient.SendNotify(route, msg);
        }

        public void SendNotify(string route, string msg)
        {
            // The reverse conversion: the text is parsed by SimpleJson and cast to JsonObject, so
            // text that is not a JSON object at its top level throws here instead of being sent.
            SocketClient.SendNotify(route, (JsonObject)SimpleJson.SimpleJson.DeserializeObject(msg));
        }

        public void SocketClose()
        {
            SocketClient.Close();
        }

        /// <summary>
        /// 连接游戏服务器
        /// </summary>
        /// <param name="host">服务器IP地址</param>
        /// <param name="port">端口</param>
        /// <param name="guid">账户唯一标识</param>
        public void ConnectGameServer(string guid, string host, int port)
        {
            // Forwards guid, host and port in the same order to the socket, creating the socket
            // first if needed.
            SocketClient.ConnectGameServer(guid, host, port);
        }

        /// <summary>
        /// 发送缓冲区消息
        /// </summary>
        public void SendBufferMessage()
        {
        }

        /// <summary>
        /// 销毁
        /// </summary>
        void OnDestroy()
        {
            // Calls OnRemove through the lazy property, so if no socket existed, one is created
            // just before removal.
            SocketClient.OnRemove();
            Debug.Log("~NetworkManager was destroy");
        }
    }
}
