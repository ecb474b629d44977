namespace GalvoNor
{
    /// <summary>
    /// 與驅動器通訊的USB驅動程式
    /// </summary>
    public interface IUsbDriver
    {
        /// <summary>
        /// USB設備是否已經開啟
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// USB設備是否已被強制關閉
        /// </summary>
        bool ForcedClose { get; }

        /// <summary>
        /// 送出request，並將驅動器的回應填入reply
        /// </summary>
        void Transaction(byte[] request, byte[] reply, bool waitReply);

        /// <summary>
        /// 設定USB設備是否可被關閉
        /// </summary>
        void ForceAvailable(bool available);
    }
}
