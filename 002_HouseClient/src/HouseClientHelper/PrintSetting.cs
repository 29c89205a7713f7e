/*
 * Groups the inputs for a printed sheet: logo image and title, style, main colour, contact fields,
 * a key-to-value map, an image list and title texts. Only IsHorizontal has an explicit default,
 * false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace HouseClientHelper
{
    public class PrintSetting
    {
        public Image LogoImage;
        public PrintStyle Style;
        public Color MainColor;
        public string DispalyName;
        public string MobileNo;
        public string Weixin;

        public Dictionary<string, string> Values;
        public List<string> Images;
        public bool DisplayConect;
        public bool IsHorizontal = false;
        public string LogoTitle;
        public string Type;
        public string Title;
        public string SubTitle;
    }
}
