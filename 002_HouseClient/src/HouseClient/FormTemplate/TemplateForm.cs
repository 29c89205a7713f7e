using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HouseCommon;

namespace HouseClient.FormTemplate
{
    /// <summary>
    /// 帮我写标题/帮我写内容：由房源数据拼出几条标题或描述，选中的一条交给 SelectHandler
    /// </summary>
    public partial class TemplateForm : Form
    {
        /// <summary>
        /// 选中模板后调用
        /// </summary>
        public SelectHandler SelectHandler;

        private readonly TemplateType _type;
        /// <summary>
        /// Kept index-aligned with lbTemplate's items. Both handlers look up the text by
        /// SelectedIndex.
        /// </summary>
        private readonly List<string> _templates;

        public TemplateForm(HouseData data, TemplateType type)
        {
            InitializeComponent();
            _type = type;
            _templates = BuildTemplates(data, type);
            // Titles are listed as they are; descriptions are listed by name and shown in the
            // preview box.
            for (int i = 0; i < _templates.Count; i++)
            {
                if (type == TemplateType.标题 || type == TemplateType.标题_handle)
                {
                    lbTemplate.Items.Add(_templates[i]);
                }
                else
                {
                    // Only two descriptions are built: index 0 is the short one, any later index
                    // the detailed one.
                    lbTemplate.Items.Add(i == 0 ? "简洁描述" : "详细描述");
                }
            }
            // This raises SelectedIndexChanged, which fills the preview. BuildTemplates adds at
            // least two entries for every type, so index 0 exists.
            lbTemplate.SelectedIndex = 0;
        }

        private void lbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Strips the HTML paragraphs for the plain-text preview. Each closing tag becomes a
            // line break.
            txtPreview.Text = _templates[lbTemplate.SelectedIndex].Replace("<p>", "").Replace("</p>", Environment.NewLine);
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            // Hands back the template with its HTML paragraphs, not the preview text.
            SelectHandler(_templates[lbTemplate.SelectedIndex], _type);
            Close();
        }

        #region 模板
        /// <summary>
        /// 标题为一行文字；描述为 HTML 段落，空的项不写
        /// </summary>
        private static List<string> BuildTemplates(HouseData data, TemplateType type)
        {
            string houseType = data.HouseType.ToString();
            string area = Number(data.BuildArea) + "平米";
            // Shown only when both numbers are positive, e.g. "5/18层".
            string floor = data.HouseFloor.ProFloor > 0 && data.HouseFloor.FloorNum > 0 ? data.HouseFloor.ProFloor + "/" + data.HouseFloor.FloorNum + "层" : null;
            string place = data.Wymc + data.CommName + data.Address;
            // With DepositNum 1 and PayNum 3 this gives "押1付3". It is null when PayNum is 0.
            string payment = data.RentData.Payment != null && data.RentData.Payment.PayNum > 0 ? "押" + data.RentData.Payment.DepositNum + "付" + data.RentData.Payment.PayNum : null;
            List<string> list = new List<string>();
            switch (type)
            {
                case TemplateType.标题:
                    // Join skips null and empty parts, so missing fields leave no doubled
                    // separators.
                    list.Add(Join(" ", data.AreaName, houseType, area, data.FitmentType, Number(data.Price) + "元/月"));
                    list.Add(Join(" ", data.RentData.RentType.ToString(), data.AreaName, data.ShortHouseOri, houseType, "拎包入住"));
                    list.Add(Join(" ", data.Wymc + data.CommName, data.AreaName, houseType, payment, "随时看房"));
                    break;
                case TemplateType.标题_handle:
                    list.Add(Join(" ", data.AreaName, houseType, area, Number(data.Price) + "万", data.FitmentType));
                    list.Add(Join(" ", data.Wymc + data.CommName, data.AreaName, houseType, floor, data.OverFiveYear ? "满五" : null, data.IsOnlyHouse ? "唯一" : null));
                    list.Add(Join(" ", data.AreaName, data.HouseAge > 0 ? data.HouseAge + "年房" : null, houseType, "单价" + UnitPrice(data) + "元/平"));
                    break;
                case TemplateType.RentContent:
                    string rent = Paragraph(data.AreaName, Item("位于", place)) +
                        Paragraph(data.RentData.RentType.ToString(), houseType, area, floor, data.HouseOri, data.FitmentType) +
                        Paragraph("租金" + Number(data.Price) + "元/月", payment) +
                        Paragraph(Item("配套：", string.Join("、", data.RentData.HouseHave)));
                    list.Add(rent);
                    list.Add(rent + Paragraph(Item("小区配套：", data.XiaoQuPeiTao)) + Paragraph(Item("服务介绍：", data.FuWuJieShao)));
                    break;
                // Covers SellContent and also House, which gets the sell description.
                default:
                    string sell = Paragraph(data.AreaName, Item("位于", place), data.HouseAge > 0 ? data.HouseAge + "年建成" : null) +
                        Paragraph(houseType, "产证面积" + area, floor, data.HouseOri, data.FitmentType) +
                        Paragraph("售价" + Number(data.Price) + "万元", "单价约" + UnitPrice(data) + "元/平米", data.TaxInfo);
                    list.Add(sell);
                    list.Add(sell + Paragraph(Item("业主心态：", data.YeZhuXingTai)) + Paragraph(Item("小区配套：", data.XiaoQuPeiTao)) + Paragraph(Item("服务介绍：", data.FuWuJieShao)));
                    break;
            }
            return list;
        }

        private static string Number(float value)
        {
            // Drops trailing zeros, e.g. 90 becomes "90", 89.5 becomes "89.5" and 3.14159 becomes
            // "3.14".
            return value.ToString("0.##");
        }

        /// <summary>
        /// 出售单价：万元总价折成每平米元数
        /// </summary>
        private static string UnitPrice(HouseData data)
        {
            // Price is in 万元. For example 300 × 10000 / 89 = 33707.8, which is truncated to 33707.
            // A zero area gives "0" instead of dividing by zero.
            return data.BuildArea > 0 ? ((int)(data.Price * 10000 / data.BuildArea)).ToString() : "0";
        }

        private static string Item(string label, string value)
        {
            // Returning null lets Join drop the label together with its empty value.
            return string.IsNullOrEmpty(value) ? null : label + value;
        }

        private static string Join(string separator, params string[] parts)
        {
            return string.Join(separator, Array.FindAll(parts, p => !string.IsNullOrEmpty(p)));
        }

        private static string Paragraph(params string[] parts)
        {
            string text = Join("，", parts);
            // With no parts left it returns nothing, so no empty paragraph is written.
            // Paragraph("a", null, "b") gives "<p>a，b。</p>".
            return text.Length == 0 ? string.Empty : "<p>" + text + "。</p>";
        }
        #endregion
    }
}
