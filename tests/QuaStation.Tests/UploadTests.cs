/*
 * Drives the upload window end to end against a gateway run for each test on a free port, with its
 * own temporary folder. Source files are written under that folder, and the ProgressWindow is
 * shown on the shared UI thread through Ui.Run. Scripted steps answer clash dialogs, message boxes
 * and the cancel button in the order they appear, and the share folder is then compared with the
 * sources. Some tests skip the window and call FileUpload and UploadProgress directly, for the
 * free-space refusal and the progress figures. xUnit makes a new instance for each test, so the
 * constructor and Dispose give every test a fresh gateway and folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation;
using com.drarinix.windows.QuaStation.PopupWindow;
using com.drarinix.windows.QuaStation.UC;
using log4net;
using Xunit;
using Msg = com.drarinix.windows.QuaStation.Properties.Message;

namespace QuaStation.Tests
{
    public class UploadTests : IDisposable
    {
        private const string Id = "up1";
        /// <summary>
        /// The gateway serves the one share Id; its folder also holds the source files, so Dispose
        /// deletes both together.
        /// </summary>
        private readonly Gateway gateway = new Gateway(false, Id);
        private readonly string source;
        private readonly string share;

        public UploadTests()
        {
            new ApplicationHelper().SetRegistoryValue(Constract.REG_KEY_UPLOAD_REFRASH, "100");
            source = Path.Combine(gateway.Folder, "source");
            share = gateway.Share(Id);
            // The source folder sits inside gateway.Folder beside the share, so the recursive
            // delete in Gateway.Dispose removes it too.
            Directory.CreateDirectory(source);
        }

        public void Dispose()
        {
            gateway.Dispose();
        }

        /// <summary>A file of the source folder, with content of its own.</summary>
        private string Source(string name, int size = 1000)
        {
            string path = Path.Combine(source, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[size];
            // Seeding with the name's hash gives each name its own bytes, so a file copied under
            // the wrong name fails the byte comparison, while writing the same name again in one
            // process gives the same content.
            new Random(name.GetHashCode()).NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>A file of the source folder (sparse) larger than the share's free space.</summary>
        private string Huge()
        {
            string path = Path.Combine(source, "huge.bin");
            using (var file = File.Create(path))
                file.SetLength(new NASGWObject(Id).GetInfomation().TotalFreeSpace + (1L << 30));
            return path;
        }

        private string OnShare(string name, string text = "old")
        {
            File.WriteAllText(Path.Combine(share, name), text);
            return text;
        }

        private string ShareText(string name)
        {
            return File.ReadAllText(Path.Combine(share, name));
        }

        private void Upload(List<string> paths, params Step[] steps)
        {
            Ui.Run(() =>
            {
                // ShowDialog blocks inside show until the window closes, while Ui.Run's timer
                // answers the steps; using then disposes the window.
                using (var window = new ProgressWindow(new NASGWObject(Id), paths))
                    window.ShowDialog();
            }, steps);
        }

        /// <summary>The clash dialog about the named file: checks the count it shows, ticks the box if asked, presses a button.</summary>
        private static Step Clash(string name, string button, int? others = null, bool keep = false)
        {
            // others is the number of clashing files expected in the checkbox label, and HasSkip
            // is set before the press so that, when keep is true, the choice applies to the later
            // clashes.
            return Ui.On<FileOverlapDialog>(d =>
            {
                if (others != null)
                    Assert.Equal(string.Format("同じ処理を{0}ファイルに適用", others), Ui.Find<CheckBox>(d, "chkSelectSkip").Text);
                d.HasSkip = keep;
                Ui.Press(d, button);
            }, d => d.DisplayPath.EndsWith(name));
        }

        private static Step PressCancel()
        {
            // The clash dialog only marks the moment to act; it stays open while cancel is pressed
            // on the single ProgressWindow behind it.
            return Ui.On<FileOverlapDialog>(d => Ui.Press(Application.OpenForms.OfType<ProgressWindow>().Single(), "custombtnCancel"));
        }

        [Fact]
        public void FilesAndAFolderArriveByteForByteAndTheWindowCloses()
        {
            // 3 * 1024 * 1024 + 5 is 3,145,733 bytes, a file of several megabytes with an odd
            // remainder, beside a 10-byte file and an empty one.
            var files = new[] { Source("big.bin", 3 * 1024 * 1024 + 5), Source("small.txt", 10), Source("empty.txt", 0) };
            Source("album/x.jpg");
            Source("album/sub/y.jpg", 5000);

            // The album folder is passed as one path; its nested files must arrive with the same
            // relative layout, and it must be the only directory made.
            Upload(files.Concat(new[] { Path.Combine(source, "album") }).ToList());

            foreach (var name in new[] { "big.bin", "small.txt", "empty.txt", "album/x.jpg", "album/sub/y.jpg" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(source, name)), File.ReadAllBytes(Path.Combine(share, name)));
            Assert.Equal(new[] { Path.Combine(share, "album"), }, Directory.GetDirectories(share));
        }

        [Fact]
        public void EachClashChoiceDoesWhatItSaysAndCanBeKeptForTheRest()
        {
            var names = new[] { "a.txt", "b.txt", "c.txt", "e.txt", "f.txt", "new.txt" };
            var paths = names.Select(n => Source(n)).ToList();
            foreach (var n in names.Take(5))
                OnShare(n, "old " + n);
            // With c (2).txt taken, renaming c.txt has to go on to c (3).txt.
            OnShare("c (2).txt");

            // The count falls from 4 at a.txt to 1 at e.txt, as new.txt never clashes; ticking the
            // box at e.txt renames f.txt to f (2).txt with no dialog, so only four steps are
            // given.
            Upload(paths,
                Clash("a.txt", "custombtnSkip", others: 4),
                Clash("b.txt", "custombtnOverwrite", others: 3),
                Clash("c.txt", "custombtnRename", others: 2),
                Clash("e.txt", "custombtnRename", others: 1, keep: true));

            Assert.Equal("old a.txt", ShareText("a.txt"));
            Assert.Equal(File.ReadAllText(paths[1]), ShareText("b.txt"));
            Assert.Equal("old c.txt", ShareText("c.txt"));
            Assert.Equal(File.ReadAllText(paths[2]), ShareText("c (3).txt"));
            Assert.Equal(File.ReadAllText(paths[3]), ShareText("e (2).txt"));
            Assert.Equal(File.ReadAllText(paths[4]), ShareText("f (2).txt"));
            Assert.Equal("old f.txt", ShareText("f.txt"));
            Assert.Equal(File.ReadAllText(paths[5]), ShareText("new.txt"));
            Assert.Empty(Directory.GetDirectories(share));
        }

        [Fact]
        public void StopPutsTheOverwrittenFileBackAndSendsNoMore()
        {
            var paths = new[] { "first.txt", "clash.txt", "last.txt" }.Select(n => Source(n)).ToList();
            OnShare("clash.txt");

            // Cancel is pressed while the clash question is open, Alert006 is answered OK, and
            // only then is the clash dialog answered Overwrite; the share must keep "old" and get
            // no last.txt.
            Upload(paths,
                PressCancel(),
                Ui.Message(Msg.Alert006, DialogResult.OK),
                Clash("clash.txt", "custombtnOverwrite"));

            Assert.Equal(File.ReadAllBytes(paths[0]), File.ReadAllBytes(Path.Combine(share, "first.txt")));
            Assert.Equal("old", ShareText("clash.txt"));
            Assert.False(File.Exists(Path.Combine(share, "last.txt")));
            // The overwrite must leave no directory of its own on the share.
            Assert.Empty(Directory.GetDirectories(share));
        }

        [Fact]
        public void PauseThenResumeStillSendsEveryFile()
        {
            var paths = new[] { "first.txt", "clash.txt", "last.txt" }.Select(n => Source(n)).ToList();
            OnShare("clash.txt");

            // The copy under way when the pause comes is stopped; the resumed upload sends it again.
            Upload(paths,
                PressCancel(),
                Ui.Message(Msg.Alert006, DialogResult.Cancel),
                Clash("clash.txt", "custombtnOverwrite"),
                Clash("clash.txt", "custombtnOverwrite"));

            // clash.txt is answered Overwrite twice, once before the pause and once after the
            // resume, and must end with the source's content.
            foreach (var path in paths)
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(share, Path.GetFileName(path))));
        }

        [Fact]
        public void AFailureAroundAnOverwriteKeepsTheFileOnTheShareAndEndsWithAnError()
        {
            // The file to send, then the file on the share, goes away while the question is open:
            // the copy or the setting aside fails, the error is shown and the window closes.
            var paths = new List<string> { Source("clash.txt"), Source("last.txt") };
            OnShare("clash.txt");
            Upload(paths,
                Ui.On<FileOverlapDialog>(d => { File.Delete(paths[0]); Ui.Press(d, "custombtnOverwrite"); }),
                Ui.Message("ファイルアップロード時に問題が発生しました。"));
            // The source vanished before the overwrite, so the share's copy must be unchanged.
            Assert.Equal("old", ShareText("clash.txt"));
            // Writing the same name again gives the same bytes as before.
            Source("clash.txt");
            Upload(paths,
                Ui.On<FileOverlapDialog>(d => { File.Delete(Path.Combine(share, "clash.txt")); Ui.Press(d, "custombtnOverwrite"); }),
                Ui.Message(null));
            // The window closes on the error before last.txt is sent.
            Assert.False(File.Exists(Path.Combine(share, "last.txt")));

            // Overwrite is kept for the rest, then the file is too large for the free space: the file set aside is put back.
            string huge = Huge();
            OnShare("huge.bin");
            // Presetting NextSelect to OverWrite acts as a kept choice, so no clash dialog appears
            // and Ui.Run gets no steps.
            var upload = new FileUpload(new NASGWObject(Id)) { NextSelect = FileUpload.OverlapCopyType.OverWrite };
            upload.CreateUploadObject(new List<string> { huge }, false);
            Ui.Run(() => Assert.Throws<SequenceErrorException>(() => new UploadProgress(upload).UploadProcess(CancellationToken.None, LogManager.GetLogger(typeof(UploadTests)))));
            Assert.Equal("old", ShareText("huge.bin"));
            Assert.Empty(Directory.GetDirectories(share));
        }

        [Fact]
        public void AnEmptyListAndOneLargerThanTheFreeSpaceAreRefused()
        {
            // "nothing" is never created, so the list holds no file and Alert006 is shown.
            Upload(new List<string> { Path.Combine(source, "nothing") }, Ui.Message(Msg.Alert006));

            string huge = Huge();
            // The huge file is refused before anything is sent, so small.txt never reaches the
            // share either.
            Upload(new List<string> { huge, Source("small.txt") }, Ui.Message("アップロード先の空き容量が足りません。"));
            Assert.Empty(Directory.GetFileSystemEntries(share));
        }

        [Fact]
        public void ProgressFiguresCountTheFileInProgressAndTheSpeedOfTheFilesSent()
        {
            var upload = new FileUpload(new NASGWObject(Id));
            upload.CreateUploadObject(new List<string> { Source("1.bin", 1000), Source("2.bin", 3000), Source("3.bin", 5000) }, false);
            Assert.Equal(9000, upload.AllFileSize);
            // Each size is rounded up to whole 4096-byte blocks: 1000 and 3000 take one each, 5000
            // takes two, 4 blocks in all.
            Assert.Equal(4 * 4096, upload.AllFileRealSize);
            Assert.Equal(0, upload.GetSendTimeLeft());

            // The first took a second; a third of the second is copied.
            upload.Items[0].SendFlg = true;
            // 1000 * 1000 stands for one second here, so the speed of the files sent is 1000 bytes
            // a second.
            upload.Items[0].SendTime = 1000 * 1000;
            upload.Items[1].SendFileSize = 1000;

            Ui.Run(() =>
            {
                var progress = new UploadProgress(upload);
                progress.Refresh();
                // 1000 sent plus 1000 of the second file is 2000 of 9000, 22.2%, shown as 22.
                Assert.Equal("22％進行中", Ui.Find<Label>(progress, "lblProgress").Text);
                // 7000 bytes left at 1000 bytes a second gives 7 seconds.
                Assert.Equal("約7秒", Ui.Find<Label>(progress, "lblRemainingTime").Text);
                // Two files are not yet sent; 7000 / 1024 is 6.84, shown as 6.8 KB.
                Assert.Equal("2 (6.8 KB)", Ui.Find<Label>(progress, "lblRemainingCount").Text);
            });
        }
    }
}
