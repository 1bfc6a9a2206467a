/*
 * Tests the custom controls and the main form's flow, running each case through Ui.Run. CustomTab
 * is checked for its icon and label colour on press and release, its selected background after a
 * click, and its icons when disabled. It must also refuse a click, showing Error001, while the
 * program's assembly file is moved away. The progress bar test paints one frame by reflection and
 * samples pixels on either side of the filled edge. The last test checks that a file reaches the
 * share only when the sign-in dialog is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation;
using com.drarinix.windows.QuaStation.CustomControls;
using com.drarinix.windows.QuaStation.PopupWindow;
using com.drarinix.windows.QuaStation.Properties;
using Xunit;

namespace QuaStation.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Pixel (1,1) serves as a fingerprint for comparing a control's image with a resource
        /// image.
        /// </summary>
        private static Color Pixel(Image image)
        {
            return ((Bitmap)image).GetPixel(1, 1);
        }

        [Fact]
        public void TabClickSelectsTheTabAndRaisesBtnClickWithTheLooksOfEachState()
        {
            Image normal = new Bitmap(74, 74), down = new Bitmap(74, 74), disabled = new Bitmap(74, 74);
            int clicks = 0;
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var tab = new CustomTab(form) { Icon = normal, TabDownIcon = down, TabDisabledIcon = disabled };
                    form.Controls.Add(tab);
                    // The assertion runs inside the handler, so the tab must already be selected
                    // when BtnClick fires.
                    tab.BtnClick += (s, e) => { Assert.True(tab.Checked); clicks++; };
                    var picIcon = Ui.Find<PictureBox>(tab, "picIcon");
                    var lblTab = Ui.Find<Label>(tab, "lblTab");
                    // OnMouseDown and OnMouseUp are protected on Control, so reflection raises
                    // them on the icon directly, without a real mouse.
                    MethodInfo raise(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    var mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                    // Pressing shows the down icon and label colour #ffb287; releasing restores
                    // the normal icon and #CD5517.
                    raise("OnMouseDown").Invoke(picIcon, new object[] { mouse });
                    Assert.Same(down, picIcon.Image);
                    Assert.Equal(ColorTranslator.FromHtml("#ffb287"), lblTab.ForeColor);
                    raise("OnMouseUp").Invoke(picIcon, new object[] { mouse });
                    Assert.Same(normal, picIcon.Image);
                    Assert.Equal(ColorTranslator.FromHtml("#CD5517"), lblTab.ForeColor);

                    // The background changes from tab0 to tab1 once the click on the label selects
                    // the tab.
                    Assert.Equal(Pixel(Resources.tab0), Pixel(tab.BackgroundImage));
                    Ui.Click(lblTab);
                    Assert.Equal(1, clicks);
                    Assert.Equal(Pixel(Resources.tab1), Pixel(tab.BackgroundImage));

                    // A selected tab shows no pressed look.
                    raise("OnMouseDown").Invoke(picIcon, new object[] { mouse });
                    Assert.Same(normal, picIcon.Image);

                    // Disabling shows the disabled icon, and re-enabling returns the normal one
                    // even while the tab is selected.
                    tab.Enabled = false;
                    Assert.Same(disabled, picIcon.Image);
                    tab.Enabled = true;
                    Assert.Same(normal, picIcon.Image);
                }
            });
        }

        [Fact]
        public void TabClickAfterUninstallShowsError001AndDoesNothing()
        {
            // With the program's assembly file moved away, a tab click must show Error001; the
            // finally block moves it back so later tests find it.
            string exe = typeof(ApplicationHelper).Assembly.Location;
            File.Move(exe, exe + ".gone");
            try
            {
                bool clicked = false;
                CustomTab tab = null;
                Ui.Run(() =>
                {
                    using (var form = new Form())
                    {
                        tab = new CustomTab(form);
                        tab.BtnClick += (s, e) => clicked = true;
                        form.Controls.Add(tab);
                        // The click happens after Shown so the tab is on a visible form, then
                        // Close lets ShowDialog return.
                        form.Shown += (s, e) => { Ui.Click(tab); form.Close(); };
                        form.ShowDialog();
                    }
                }, Ui.Message(com.drarinix.windows.QuaStation.Properties.Message.Error001));
                // BtnClick must not fire, and the tab must not become selected.
                Assert.False(clicked);
                Assert.False(tab.Checked);
            }
            finally
            {
                File.Move(exe + ".gone", exe);
            }
        }

        [Fact]
        public void ProgressBarFillsTheShareThatValueGives()
        {
            Ui.Run(() =>
            {
                // Maximum 200 on a 200-pixel-wide bar makes one value unit one pixel. So value 50
                // fills 50 of 200 pixels: x = 45 lies in the filled part and x = 55 in the empty
                // part.
                using (var bar = new CustomProgressBarControl { Size = new Size(200, 10), Maximum = 200 })
                using (var bitmap = new Bitmap(200, 10))
                {
                    bar.Value = 50;
                    // The paint handler is private, so it is invoked by reflection with a null
                    // sender and a Graphics drawing into the bitmap.
                    var paint = typeof(CustomProgressBarControl).GetMethod("picDrowProgress_Paint", BindingFlags.NonPublic | BindingFlags.Instance);
                    using (var g = Graphics.FromImage(bitmap))
                        paint.Invoke(bar, new object[] { null, new PaintEventArgs(g, new Rectangle(0, 0, 200, 10)) });
                    Assert.Equal(Pixel(Resources.prgsbar_red), bitmap.GetPixel(45, 5));
                    Assert.Equal(Pixel(Resources.prgsbar_gry), bitmap.GetPixel(55, 5));
                }
            });
        }

        [Fact]
        public void MainTabRunsSearchThenSignInThenUploadEachOnlyAfterTheOneBeforeReturnedOK()
        {
            using (var gateway = new Gateway(false, "main1"))
            {
                string file = Path.Combine(gateway.Folder, "photo.jpg");
                File.WriteAllText(file, "photo");
                string sent = Path.Combine(gateway.Share("main1"), "photo.jpg");
                // Each run opens MainForm with the file and clicks its tab label. It then fills
                // the sign-in dialog with the gateway account and presses the given button.
                void start(string signInButton) => Ui.Run(() =>
                {
                    using (var main = new MainForm(new List<string> { file }))
                    {
                        main.Shown += (s, e) => { Ui.Click(Ui.Find<Label>(main, "lblTab")); main.Close(); };
                        main.ShowDialog();
                    }
                }, Ui.On<AccountAuth>(a =>
                {
                    Ui.Find<TextBox>(a, "txtId").Text = Gateway.User;
                    Ui.Find<TextBox>(a, "txtPassword").Text = Gateway.Password;
                    Ui.Press(a, signInButton);
                }));

                // With one device on the gateway the search needs no step, so only the sign-in
                // choice decides whether the file is copied.
                start("custombtnCancel");
                Assert.False(File.Exists(sent));
                start("custombtnSave");
                Assert.Equal("photo", File.ReadAllText(sent));
            }
        }
    }
}
