using System.Runtime.InteropServices;

namespace telneria
{
    /// <summary>
    /// Reports whether Windows sees a modem or LAN connection.
    /// </summary>
    class DetectInternet
    {
        /// <summary>
        /// 调用 wininet.dll的InternetGetConnectedState函数
        /// </summary>
        /// <param name="conState"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        [DllImport("wininet.dll")]
        internal extern static bool InternetGetConnectedState(out int conState, int reader);

        /// <summary>
        /// 判断当前网络是否连接
        /// </summary>
        internal static bool IsNetworkConnected
        {
            get
            {
                // The connection-type flags go into i and are discarded. The reserved argument
                // must be 0.
                int i;
                return InternetGetConnectedState(out i, 0);
            }
        }
    }
}
