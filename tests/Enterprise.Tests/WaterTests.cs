/*
 * Drives the watermark dialog with simulated mouse and keyboard input, then checks what it saved
 * in two ways: by reading the user's settings XML, and by reopening the dialog and marking a
 * picture. The dialog runs on its own thread while the test thread clicks and types into it. The
 * second check runs through run.App.Run, and its results come back as strings stored with SetData
 * and read with run.App.GetData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using HouseClientHelper.Ui;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    public class WaterTests
    {
        [Fact]
        public void WaterFormSavesTheSettingThatDrawImageMarksThePictureBy()
        {
            using (ClientRun run = new ClientRun())
            {
                // Application.Run blocks until the form closes, so the dialog needs its own thread
                // while this one sends input.
                Thread ui = new Thread(() => run.App.Run(ShowWaterForm));
                ui.Start();
                // FindWindow returns 0 when no window has that text, so the test stops here if the
                // dialog never appeared.
                Assert.NotEqual(0, Desktop.FindWindow("水印设置"));
                // The text box holds the focus when the dialog opens; the pointer only has to be over
                // the dialog, and a label takes no focus.
                Desktop.Click(Desktop.FindWindow("水印文字："));
                Desktop.Type("WATER");
                Desktop.Click(Desktop.FindWindow("给图片加水印"));
                Desktop.Click(Desktop.FindWindow("左下"));
                Desktop.Click(Desktop.FindWindow("保存设置"));
                // Saving should close the dialog, which ends Application.Run and the thread; Join
                // gives up after 10 seconds and returns false.
                Assert.True(ui.Join(10000));

                string settings = File.ReadAllText(Path.Combine(run.UserPath(), "PostEnableSite.xml"));
                Assert.Contains("<IsWater>true</IsWater>", settings);
                Assert.Contains("<WaterText>WATER</WaterText>", settings);
                Assert.Contains("<WaterPosition>左下</WaterPosition>", settings);

                // A new WaterForm is built, so what it shows comes from the saved settings, not
                // from the first dialog.
                run.App.Run(ReopenAndMarkAPicture);
                // The text is the checkbox name when it is checked, then the text box contents,
                // then the name of each checked radio button, all joined by spaces.
                Assert.Equal("cbIsWater WATER rbLeftBottom", run.App.GetData("shown"));
                Assert.Equal("bottom-left", run.App.GetData("marked"));
            }
        }

        private static void ShowWaterForm()
        {
            ClientRun.SignIn();
            Application.Run(new WaterForm());
        }

        /// <summary>
        /// Reads the dialog opened again, then marks a grey picture and names the quarters whose
        /// pixels changed.
        /// </summary>
        private static void ReopenAndMarkAPicture()
        {
            using (WaterForm form = new WaterForm())
            {
                List<string> shown = new List<string>();
                if (((CheckBox)form.Controls.Find("cbIsWater", true)[0]).Checked)
                {
                    shown.Add("cbIsWater");
                }
                shown.Add(form.Controls.Find("txtWaterText", true)[0].Text);
                foreach (string name in new[] { "rbLeftTop", "rbRightTop", "rbCenter", "rbLeftBottom", "rbRightBottom" })
                {
                    if (((RadioButton)form.Controls.Find(name, true)[0]).Checked)
                    {
                        shown.Add(name);
                    }
                }
                AppDomain.CurrentDomain.SetData("shown", string.Join(" ", shown));
            }

            // The 300 by 200 picture splits into four 150 by 100 quarters.
            Bitmap picture = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.Gray);
            }
            Bitmap marked = (Bitmap)WaterSetting.Instance.DrawImage(picture);
            List<string> changed = new List<string>();
            foreach (string quarter in new[] { "top-left", "top-right", "bottom-left", "bottom-right" })
            {
                // For example, "bottom-left" gives left 0 and top 100, so x runs from 0 to 149 and
                // y from 100 to 199.
                int left = quarter.EndsWith("left") ? 0 : 150;
                int top = quarter.StartsWith("top") ? 0 : 100;
                bool differs = false;
                for (int x = left; x < left + 150; x++)
                {
                    for (int y = top; y < top + 100; y++)
                    {
                        // A single changed pixel is enough to count the whole quarter as changed.
                        differs |= marked.GetPixel(x, y) != picture.GetPixel(x, y);
                    }
                }
                if (differs)
                {
                    changed.Add(quarter);
                }
            }
            // If no quarter changed, the stored value is an empty string.
            AppDomain.CurrentDomain.SetData("marked", string.Join(" ", changed));
        }
    }
}
