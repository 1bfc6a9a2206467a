/*
 * Tests the NASGW search dialog and the search itself against a local Gateway fixture, which
 * answers for the given device IDs or stays silent. The cases cover picking from a list of two,
 * and taking a single result without a click. They also cover falling back to manual entry when
 * nothing answers, dropping duplicate IDs, and returning nothing when no gateway runs.
 */
using System.Linq;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation;
using com.drarinix.windows.QuaStation.PopupWindow;
using com.drarinix.windows.QuaStation.UC;
using Xunit;
using Msg = com.drarinix.windows.QuaStation.Properties.Message;

namespace QuaStation.Tests
{
    public class NASGWSelectTests
    {
        /// <summary>Shows the search dialog, with the given steps, and returns it once closed.</summary>
        private static NASGWSelect Search(params Step[] steps)
        {
            // The dialog is returned after ShowDialog so its DialogResult and ReturnObject can
            // still be read.
            var select = new NASGWSelect();
            Ui.Run(() => select.ShowDialog(), steps);
            return select;
        }

        private static bool ManualView(NASGWSelect s)
        {
            // The manual-entry control is found by the name ManualInput; its visibility tells
            // which view is showing.
            return Ui.Find<ManualInputForm>(s, "ManualInput").Visible;
        }

        private static Step Connect(string name)
        {
            return Ui.On<NASGWSelect>(s =>
            {
                // The name is typed exactly as given, so surrounding spaces reach the dialog.
                Ui.Find<TextBox>(s, "txtUuid").Text = name;
                Ui.Press(s, "custombtnManualInputConnect");
            }, ManualView);
        }

        /// <summary>The error view: Error012 with only 閉じる left, which closes without a result.</summary>
        private static Step RefusedThenClose()
        {
            return Ui.On<NASGWSelect>(s =>
            {
                // After a refused name the manual view and its connect button are both hidden,
                // leaving only the close button.
                Assert.False(ManualView(s));
                Assert.False(Ui.Find<Control>(s, "custombtnManualInputConnect").Visible);
                Ui.Press(s, "custombtnClose");
            }, s => Ui.Find<Label>(s, "lblLoading").Text == Msg.Error012);
        }

        [Fact]
        public void TwoDevicesAreListedInOrderAndTheSecondIsPicked()
        {
            using (new Gateway(false, "dev1", "dev2"))
            {
                var select = Search(Ui.On<NASGWSelect>(s =>
                {
                    // Rows named Selecter are skipped, and the rest are sorted by Top so the check
                    // follows their on-screen order.
                    var rows = Ui.Find<Panel>(s, "pnlSelect").Controls.OfType<NASGWSelecter>().Where(r => r.Name != "Selecter").OrderBy(r => r.Top).ToList();
                    Assert.Equal(new[] { "dev1", "dev2" }, rows.Select(r => r.SelectObject.Uuid));
                    Ui.Press(rows[1], "custombtnSelect");
                }, s => Ui.Find<Panel>(s, "pnlSelect").Visible));
                Assert.Equal(DialogResult.OK, select.DialogResult);
                Assert.Equal("dev2", select.ReturnObject.Uuid);
            }
        }

        [Fact]
        public void OneDeviceIsTakenAtOnce()
        {
            using (new Gateway(false, "solo"))
            {
                // With no steps, a single answering device must close the dialog with OK without
                // any click.
                var select = Search();
                Assert.Equal(DialogResult.OK, select.DialogResult);
                Assert.Equal("solo", select.ReturnObject.Uuid);
            }
        }

        [Fact]
        public void NoneFoundOpensTheManualViewWhichTakesOnlyAResolvableName()
        {
            // A silent gateway answers no search, so the dialog opens in the manual view.
            using (new Gateway(true, "hidden1"))
            {
                // A blank name and an unknown name are both refused with Error012.
                Assert.NotEqual(DialogResult.OK, Search(Connect("  "), RefusedThenClose()).DialogResult);
                Assert.NotEqual(DialogResult.OK, Search(Connect("nosuchdevice"), RefusedThenClose()).DialogResult);

                // The padded name is trimmed to hidden1 and accepted, because the fixture made
                // that name resolvable.
                var select = Search(Connect(" hidden1 "));
                Assert.Equal(DialogResult.OK, select.DialogResult);
                Assert.Equal("hidden1", select.ReturnObject.Uuid);
            }
        }

        [Fact]
        public void SearchDropsDuplicatesAndIsEmptyWhenNothingAnswers()
        {
            // Three answers with two equal IDs yield two objects, in the order the answers came.
            using (new Gateway(false, "dup", "dup", "other"))
                Assert.Equal(new[] { "dup", "other" }, new NASGWControl().DitectionMono().Select(o => o.Uuid));

            // The gateway is gone: nothing answers on its port.
            Assert.Empty(new NASGWControl().DitectionMono());
        }
    }
}
