namespace com.PelraVo.Common
{
    /// <summary>
    /// frmUserAdd 使用的字符串表，与 EncodedText.TextTable 共用编号
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// 取编号对应的字符串；编号不存在时抛出 KeyNotFoundException
        /// </summary>
        public static string Get(int id)
        {
            return global::EncodedText.TextTable.Get(id);
        }
    }
}
