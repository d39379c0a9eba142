using System;

namespace BraraNia.Models
{
    /// <summary>
    /// 讀卡機相關資訊
    /// </summary>
    public class UserInfoModel
    {
        /// <summary>
        /// 存取 9080 .dll 寫入的裝置名稱指標
        /// </summary>
        public System.IntPtr receivePointer { get; set; }

        /// <summary>
        /// 讀卡機名稱
        /// </summary>
        public string readerName { get; set; } = "";


        /// <summary>
        /// 人事格式IDCardModel
        /// </summary>
        public IDCardModel idCardInfo { get; set; } = new IDCardModel();


        /// <summary>
        /// 【自然人憑證】使用；存放自然人憑證 binary data
        /// </summary>
        public byte[] aIDBin { get; set; } = new byte[64];

        /// <summary>
        /// 【自然人憑證】使用；
        /// </summary>
        public int aIDBinLength { get; set; }

        /// <summary>
        /// 【自然人憑證】使用；(取得.xml 內容)
        /// </summary>
        public string envelopGMXs { get; set; }

        /// <summary>
        /// 【自然人憑證】使用；讀卡機交易前產生(取得func/_tsamQueryTransactionMac)
        /// </summary>
        public string tKey { get; set; }

        /// <summary>
        /// 【自然人憑證】使用；加密過的 Pin碼 (取得func/EncryptPin)
        /// </summary>
        public string xKey { get; set; } = "";


        /// <summary>
        /// [9081 CallBack事件] 回傳狀態：status
        /// </summary>
        public string rc9081Status { get; set; }

        /// <summary>
        /// 9080 傳回結果，之後需轉換為string
        /// </summary>
        public byte[] receive9080 { get; set; }
        /// <summary>
        /// Set here by callers; not assigned anywhere in this class.
        /// </summary>
        public string host { get; set; }
    }
}
