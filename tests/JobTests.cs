/*
 * Tests that each IU8SDK call reaches the channel in order with its arguments. RecordingChannel, a
 * DispatchProxy, logs every intercepted call into one flat list, and Expect builds a fresh proxy
 * per test, runs the job on it, and compares that list with the expected sequence.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ELDELIO.Define;
using ELDELIO.Interface;
using Xunit;

namespace ELDELIO.Tests
{
    /// <summary>
    /// Takes a publishing channel's place and records each call's name and arguments.
    /// </summary>
    public class RecordingChannel : DispatchProxy
    {
        /// <summary>
        /// Names and arguments share this list, so logEvent("e1", "i") adds three entries:
        /// "logEvent", "e1", "i".
        /// </summary>
        public readonly List<object> Calls = new List<object>();

        protected override object Invoke(MethodInfo method, object[] args)
        {
            Calls.Add(method.Name);
            Calls.AddRange(args);
            // Returning the proxy for IU8SDK results keeps chained calls on the same recorder;
            // value types get their zero default, and everything else gets null.
            return method.ReturnType == typeof(IU8SDK) ? this : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }

    public class JobTests
    {
        private static void Expect(Action<IU8SDK> job, params object[] calls)
        {
            IU8SDK sdk = DispatchProxy.Create<IU8SDK, RecordingChannel>();
            job(sdk);
            // The cast works because DispatchProxy.Create returns an instance of RecordingChannel;
            // the comparison checks both count and order.
            Assert.Equal(calls, ((RecordingChannel)sdk).Calls);
        }

        [Fact]
        public void Start() => Expect(sdk => { IU8SDK started = sdk.init(); Assert.Same(sdk, started); started.setupWithParams("{}"); }, "init", "setupWithParams", "{}");

        [Fact]
        public void SignIn() => Expect(sdk => { sdk.LoginCustom("u7"); sdk.SubmitGameData("r1"); sdk.Logout(); }, "LoginCustom", "u7", "SubmitGameData", "r1", "Logout");

        [Fact]
        public void ToolBarAndExit() => Expect(sdk => { sdk.showToolBar(); sdk.IsSupportExit(); sdk.SDKExit(); }, "showToolBar", "IsSupportExit", "SDKExit");

        [Fact]
        public void Facts() => Expect(sdk => { sdk.GetChannelID(); sdk.GetBatteryLevel(); }, "GetChannelID", "GetBatteryLevel");

        [Fact]
        public void Payment()
        {
            U8PayParams pay = new U8PayParams();
            // U8PayParams has no Equals override here, so the recorded argument matches only this
            // same instance.
            Expect(sdk => { sdk.Pay(pay); sdk.getOrderId(); }, "Pay", pay, "getOrderId");
        }

        [Fact]
        public void Analytics() => Expect(sdk => { sdk.logEvent("e1", "i"); sdk.setSessionContinueMillis(30L); sdk.setCaptureUncaughtException(true); }, "logEvent", "e1", "i", "setSessionContinueMillis", 30L, "setCaptureUncaughtException", true);

        [Fact]
        public void Tracking() => Expect(sdk => { sdk.onChargeSuccess("o9"); sdk.finishLevel("l2"); }, "onChargeSuccess", "o9", "finishLevel", "l2");

        [Fact]
        public void AdAttribution() => Expect(sdk => { sdk.adRegister("u1"); sdk.adCreateRole("r1"); }, "adRegister", "u1", "adCreateRole", "r1");

        [Fact]
        public void Push() => Expect(sdk => { sdk.startPush(); sdk.setAlias("a1"); }, "startPush", "setAlias", "a1");

        [Fact]
        public void Sharing() => Expect(sdk => { sdk.share("s1"); sdk.sendFacebookInviteWithInviteIdArray("[1]"); }, "share", "s1", "sendFacebookInviteWithInviteIdArray", "[1]");
    }
}
