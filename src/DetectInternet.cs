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
        /// <param name="reserved"></param>
        /// <returns></returns>
        [DllImport("wininet.dll")]
        internal extern static bool InternetGetConnectedState(out int conState, int reserved);

        /// <summary>
        /// 判断当前网络是否连接
        /// </summary>
        internal static bool IsNetworkConnected
        {
            get
            {
                // The connection-type flags go into conState and are discarded. The reserved
                // argument must be 0.
                int conState;
                return InternetGetConnectedState(out conState, 0);
            }
        }
    }
}
