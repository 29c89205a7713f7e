namespace HouseClient.FormTemplate
{
    /// <summary>
    /// 模板类型：出租/出售标题，出租/出售描述，用户自己的描述模板
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// 出租标题
        /// </summary>
        标题,

        /// <summary>
        /// 出售标题
        /// </summary>
        标题_handle,

        /// <summary>
        /// 出租描述
        /// </summary>
        RentContent,

        /// <summary>
        /// 出售描述
        /// </summary>
        SellContent,

        /// <summary>
        /// 模板管理里用户自己的描述模板
        /// </summary>
        House
    }

    /// <summary>
    /// 选中模板后交回文字和模板类型
    /// </summary>
    public delegate void SelectHandler(string content, TemplateType type);
}
