/*
 * Office listing extras. BaseService starts as an empty list, so a new instance can be filled
 * without a null check.
 */
using System.Collections.Generic;

namespace HouseCommon
{
    /// <summary>
    /// 写字楼扩展信息
    /// </summary>
    public class OfficeData
    {
        public OfficeData()
        {
            BaseService = new List<string>();
        }

        public string Type { get; set; }

        public string PropertyGrade { get; set; }

        public List<string> BaseService { get; set; }
    }
}
