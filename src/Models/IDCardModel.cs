namespace BraraNia.Models
{
    /// <summary>
    /// 身分證資訊
    /// </summary>
    public class IDCardModel
    {
        /// <summary>
        /// 身分證
        /// </summary>
        public string pid { get; set; } = new string(' ', 13);

        /// <summary>
        /// 晶片序號
        /// </summary>
        public string card_sn { get; set; } = new string(' ', 16);

        /// <summary>
        /// 前期卡板號
        /// </summary>
        public string pre_perso { get; set; } = new string(' ', 20);

        /// <summary>
        /// 卡板號
        /// </summary>
        public string perso { get; set; } = new string(' ', 20);

        /// <summary>
        /// 晶片號
        /// </summary>
        public string chip { get; set; } = new string(' ', 20);

        /// <summary>
        /// OS 版本號
        /// </summary>
        public string os { get; set; } = new string(' ', 20);

    }
}
