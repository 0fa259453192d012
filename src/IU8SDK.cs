/*
 * Declares the contract a platform SDK wrapper implements for a Unity game. It covers account
 * actions, payment, analytics and level/task events, push aliases and tags, sharing and Facebook
 * friend calls. Nearly every argument is a plain string, so each implementation decides how to
 * parse it. Only Pay takes a typed parameter object.
 */
using UnityEngine;

namespace ELDELIO.Interface
{
    public interface IU8SDK
    {
        /// <summary>
        /// Returns an IU8SDK, so an implementation may return itself for call chaining; the
        /// interface does not require that.
        /// </summary>
        IU8SDK init();

        void setupWithParams(string json);

        void Login();

        void LoginCustom(string json);

        bool Logout();

        bool ShowAccountCenter();

        void SubmitGameData(string data);

        bool IsSupportAccountCenter();

        /// <summary>
        /// This and the other IsSupport queries sit beside the actions they describe, but nothing
        /// here forces a caller to check them first.
        /// </summary>
        bool IsSupportLogout();

        void showToolBar();

        void hideToolBar();

        void enterPlatform();

        bool IsSupportExit();

        bool SDKExit();

        string GetChannelID();

        string GetCustomParam();

        float GetBatteryLevel();

        string getDeviceID();

        void Pay(ELDELIO.Define.U8PayParams data);

        string getOrderId();

        void startSession();

        void stopSession();

        void logError(string eventId, string logInfo);

        void logEvent(string eventId, string info);

        void setSessionContinueMillis(long millis);

        void setCaptureUncaughtException(bool isCollect);

        void logTimedEventBegin(string eventId);

        void logTimedEventEnd(string eventId);

        void setAccount(string info);

        void onChargeRequest(string info);

        void onChargeOnlySuccess(string info);

        /// <summary>
        /// Takes an order id, while the other charge callbacks take a general info string.
        /// </summary>
        void onChargeSuccess(string orderId);

        void onChargeFail(string info);

        void onPurchase(string info);

        void onUse(string info);

        void onReward(string info);

        void startLevel(string info);

        void finishLevel(string levelId);

        void failLevel(string info);

        void startTask(string info);

        void finishTask(string taskId);

        void failTask(string info);

        void adRegister(string userId);

        void adLogin(string userId);

        void adCreateRole(string info);

        void startPush();

        void closePush();

        void setAlias(string alias);

        void delAlias(string alias);

        void setTags(string info);

        void delTags(string info);

        void share(string info);

        void uploadIcon();

        void facebookFriendsInGame();

        void facebookInvitableFriends();
        
        /// <summary>
        /// The id list arrives as one string; no separator or format is fixed here.
        /// </summary>
        void sendFacebookInviteWithInviteIdArray(string idLst);

        void supportUs(string url);
    }
}
