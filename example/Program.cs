// PrintingChannel is a plain stand-in for a publishing channel: it prints each call, signs nobody in and takes no payment.
using System;
using System.Reflection;
using ELDELIO.Define;
using ELDELIO.Interface;

namespace ELDELIO.Example
{
    /// <summary>
    /// Prints each call; init() answers with the channel, every other member with its type's default.
    /// </summary>
    public class PrintingChannel : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args)
        {
            Console.WriteLine(method.Name + "(" + string.Join(", ", args) + ")");
            return method.ReturnType == typeof(IU8SDK) ? this : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }

    /// <summary>
    /// Does what game code does, through IU8SDK only.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IU8SDK sdk = DispatchProxy.Create<IU8SDK, PrintingChannel>();
            sdk.init().setupWithParams("{\"appId\":1}");
            sdk.Login();
            sdk.SubmitGameData("{\"roleId\":\"r1\"}");
            sdk.Pay(new U8PayParams());
            Console.WriteLine(sdk.getOrderId() ?? "no order id");
            sdk.logEvent("level_up", "3");
            if (sdk.IsSupportExit())
            {
                sdk.SDKExit();
            }
        }
    }
}
