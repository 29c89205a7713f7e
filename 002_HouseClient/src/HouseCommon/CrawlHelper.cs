/*
 * Both helpers use an ordinal, case-insensitive comparison and need non-null arguments.
 */
using System;

namespace HouseCommon
{
    /// <summary>
    /// 采集来的文字与选项文字的比较：去掉首尾空白，不分大小写
    /// </summary>
    public class CrawlHelper
    {
        /// <summary>
        /// 两段文字相同
        /// </summary>
        public static bool EqualsString(string text, string value)
        {
            return string.Equals(text.Trim(), value.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// text 中含有 value
        /// </summary>
        public static bool ContainsString(string text, string value)
        {
            // Only value is trimmed; an all-whitespace value trims to empty and matches any text.
            return text.IndexOf(value.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
