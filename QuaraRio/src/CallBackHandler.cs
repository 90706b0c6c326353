/*
 * Forwards login and close results to two receivers: a native callback fetched from
 * EvritraGameDll.dll and a managed handler kept in a static field. The Regitser methods are
 * instance methods, yet they overwrite those shared static fields, so the last registration wins
 * for every caller, and passing null clears the handler. The Notify methods ask the native side
 * for its function pointer on every call, so whatever pointer it currently returns is the one
 * invoked.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaraRio
{
    public class CallBackHandler
    {
        public static Action<string> onLoginHander;  
        public static Action<string> onCloseHander;
        public static Action<string> onPayHander;

        /// <summary>
        /// Both native exports return a function pointer that is marshalled into this delegate
        /// type, taking the result string.
        /// </summary>
        public delegate void DelegateGetFunPtrType(string result);
        [DllImport("EvritraGameDll.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "CallBack_GetFunPtr")]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        public static extern DelegateGetFunPtrType CallBack_GetFunPtr();

        [DllImport("EvritraGameDll.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "CallBack_GetCloseFunPtr")]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        public static extern DelegateGetFunPtrType CallBack_GetCloseFunPtr();

        /// <summary>
        /// Hands a login reply to the game's native login callback and to the managed handler,
        /// where one is registered.
        /// </summary>
        public static void NotifyLogin(string result)
        {
            var cb = CallBack_GetFunPtr();
            // A null delegate means the native side has no callback set, so it is skipped and the
            // managed handler still runs.
            if (cb != null)
            {
                cb(result);
            }
            if (onLoginHander != null)
            {
                onLoginHander(result);
            }
        }

        /// <summary>
        /// Tells the game's native close callback and the managed handler that the login window
        /// closed, with "1".
        /// </summary>
        public static void NotifyClose()
        {
            var cb = CallBack_GetCloseFunPtr();
            // Same rule as login: the native callback is skipped when absent, while the managed
            // close handler is still tried independently.
            if (cb != null)
            {
                cb("1");
            }
            if (onCloseHander != null)
            {
                onCloseHander("1");
            }
        }

        public void RegitserLoginHander(Action<string> action)
        {
            CallBackHandler.onLoginHander = action;
            // The message is printed only when a non-null action was stored, so clearing the
            // handler with null stays silent.
            if (CallBackHandler.onLoginHander != null)
            {
                Console.WriteLine("===>RegitserLoginHander success!");
            }
        }
        public void RegitserCloseHander(Action<string> action)
        {
            CallBackHandler.onCloseHander = action;
            if (CallBackHandler.onCloseHander != null)
            {
                Console.WriteLine("===>RegitserCloseHander success!");
            }
        }
        public void RegitserPayHander(Action<string> action)
        {
            CallBackHandler.onPayHander = action;
            if (CallBackHandler.onPayHander != null)
            {
                Console.WriteLine("===>RegitserPayHander success!");
            }
        }
    }
}
