/*
 * Fetches the mail list and takes mail attachments, keeping two mail stores in step:
 * PlayerDataManager.MailDataList and the game data manager's mail set. A fetch replaces both;
 * taking one mail removes it from both by id, and taking all clears both. Handlers apply changes
 * only when errcode is -1 and raise the reply event on the route whatever the code.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    /// <summary>
    /// Mail box: the mail list and taking the attachments of one mail or of all. Each handler
    /// changes state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public class MailDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_MAILID = "MAILID";
        private const string KEY_ISALL = "ISALL";

        public MailDataReq()
        {
        }

        public static void SendRequestGetMailData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.mailHandler.getMailData", jsonObj);
        }

        /// <summary>
        /// The mail list is replaced by the reply's.
        /// </summary>
        public static void OnResponseGetMailData(NetEventBase ev)
        {
            CommonResult<NetMailData> netData = NetCommonTools.AnalysisData<NetMailData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                // A reply without a Mails array becomes an empty list, so both stores end up empty
                // rather than stale, and MailDataList is not set to null here.
                List<MailData> mails = netData.data.Mails ?? new List<MailData>();
                PlayerDataManager.GetInstance().MailDataList = mails;
                // Clearing before adding keeps a mail missing from the reply from lingering in the
                // game data store.
                ManagerHelper.GetGameDataManager().ClearMailData();
                for (int i = 0; i < mails.Count; i++)
                {
                    ManagerHelper.GetGameDataManager().AddMailData(mails[i]);
                }
            }
            EventHelper.OnRespone("connector.mailHandler.getMailData", netData.errcode);
        }

        public static void SendRequestReceiveMail(int mailId)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_MAILID] = mailId;
            // ISALL 0 with a real id takes one mail, while the all-mail request sends id -1 with
            // ISALL 1. The reply's IsAll decides which removal path the handler takes.
            jsonObj[KEY_ISALL] = 0;
            ManagerHelper.GetNetManager().SendMessage("connector.mailHandler.receiveMail", jsonObj);
        }

        public static void SendRequestReceiveAllMail()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_MAILID] = -1;
            jsonObj[KEY_ISALL] = 1;
            ManagerHelper.GetNetManager().SendMessage("connector.mailHandler.receiveMail", jsonObj);
        }

        /// <summary>
        /// The attachments go to the player and show in the reward box; the mail taken (or every mail,
        /// for IsAll 1) leaves the lists.
        /// </summary>
        public static void OnResponseReciveMail(NetEventBase ev)
        {
            CommonResult<MailReveiveData> netData = NetCommonTools.AnalysisData<MailReveiveData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                MailReveiveData data = netData.data;
                PlayerDataManager.GetInstance().ReveiveMailData = data;
                // Items may be null; then no reward box opens, but the mail is still removed
                // below.
                if (data.Items != null)
                {
                    for (int i = 0; i < data.Items.Count; i++)
                    {
                        PublicTools.AddCommonItem(data.Items[i]);
                    }
                    // The Lua UIHelper.ShowRewardBox receives the item list only after every item
                    // has been credited.
                    LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", data.Items);
                }
                if (data.IsAll == 1)
                {
                    // IsAll 1 clears every mail from both stores, not only the mails that had
                    // attachments.
                    PlayerDataManager.GetInstance().MailDataList.Clear();
                    ManagerHelper.GetGameDataManager().ClearMailData();
                }
                else
                {
                    // RemoveAll drops every entry with that id, so duplicates go too, and an id
                    // not in the list changes nothing. MailDataList must already hold a list here.
                    PlayerDataManager.GetInstance().MailDataList.RemoveAll(mail => mail.Id == data.MailId);
                    ManagerHelper.GetGameDataManager().RemoveMailData(data.MailId);
                }
            }
            EventHelper.OnRespone("connector.mailHandler.receiveMail", netData.errcode);
        }
    }
}
