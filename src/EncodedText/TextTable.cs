namespace EncodedText
{
    /// <summary>
    /// frmDaily 使用的字符串表，与 kjZpuN1fKW2tkfIX3H.R9HIlodut8NnStouL7 共用编号
    /// </summary>
    public static class TextTable
    {
        /// <summary>
        /// 取编号对应的字符串；编号不存在时抛出 KeyNotFoundException
        /// </summary>
        public static string Get(int id)
        {
            return global::kjZpuN1fKW2tkfIX3H.R9HIlodut8NnStouL7.wosoiLAXly(id);
        }
    }
}
