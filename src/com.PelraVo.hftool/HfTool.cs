/*
 * Holds one public constant string naming an author.
 */
using System;
using System.Collections.Concurrent;

namespace com.PelraVo.hftool
{
    public class HfTool
    {
        public static readonly String AUTHOR = "张三";
    }
}
