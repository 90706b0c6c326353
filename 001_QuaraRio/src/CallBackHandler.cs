using System;
using System.Runtime.InteropServices;

namespace QuaraRio
{
    public class CallBackHandler
    {
        /// <summary>
        /// Static fields, so one handler per event is shared process-wide, whichever instance
        /// registered it.
        /// </summary>
        public static Action<string> onLoginHander;  
        public static Action<string> onCloseHander;
        public static Action<string> onPayHander;

        public delegate void DelegateGetFunPtrType(string result);
        /// <summary>
        /// Wraps the function pointer the native library returns as a managed delegate. StdCall
        /// must match its export.
        /// </summary>
        [DllImport("EvritraGameDll.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "CallBack_GetFunPtr")]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        public static extern DelegateGetFunPtrType CallBack_GetFunPtr();

        [DllImport("EvritraGameDll.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, EntryPoint = "CallBack_GetCloseFunPtr")]
        [return: MarshalAs(UnmanagedType.FunctionPtr)]
        public static extern DelegateGetFunPtrType CallBack_GetCloseFunPtr();

        /// <summary>
        /// Replaces any earlier handler. Passing null clears it and logs nothing.
        /// </summary>
        public void RegitserLoginHander(Action<string> action)
        {
            CallBackHandler.onLoginHander = action;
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
