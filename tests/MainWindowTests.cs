using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace MDCv2.Tests
{
    [Collection("Window")]
    public class MainWindowTests
    {
        internal static FormMdCv2 Open()
        {
            return Ui.Run(() =>
            {
                var form = new FormMdCv2();
                form.Show();
                return form;
            });
        }

        internal static void Click(FormMdCv2 form, string item)
        {
            Ui.Run(() => Ui.Get<BarItem>(form, item).PerformClick());
        }

        [Fact]
        public void StartShowsTheRibbonDisconnectedWithTheSettings()
        {
            UserSetting.Port = 5123;
            var form = Open();
            try
            {
                Ui.Run(() =>
                {
                    var ribbon = Ui.Get<RibbonControl>(form, "ribbonControl");
                    Assert.Equal(new[] { "System", "Setting", "Monitor", "Extension" }, ribbon.Pages.Cast<RibbonPage>().Select(x => x.Text));
                    Assert.Equal("Disconnected", Ui.Get<BarItem>(form, "bbStatusConnect").Caption);
                    Assert.StartsWith("v", Ui.Get<BarStaticItem>(form, "bbVersion").Caption);
                    Assert.Equal("5123", $"{Ui.Get<BarEditItem>(form, "bbEthPort").EditValue}");
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
            var saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MDCv2", "UserSetting.ini");
            Assert.Contains("Port=5123", File.ReadAllLines(saved));
        }

        [Fact]
        public void ModeSwitchShowsTheMatchingGroup()
        {
            var form = Open();
            try
            {
                Click(form, "bbEthernet");
                Ui.Run(() =>
                {
                    Assert.True(Ui.Get<RibbonPageGroup>(form, "rbpgEthernet").Visible);
                    Assert.False(Ui.Get<RibbonPageGroup>(form, "rbpgSerial").Visible);
                });
                Click(form, "bbSerial");
                Ui.Run(() =>
                {
                    Assert.False(Ui.Get<RibbonPageGroup>(form, "rbpgEthernet").Visible);
                    Assert.True(Ui.Get<RibbonPageGroup>(form, "rbpgSerial").Visible);
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void OpenThenSaveWritesTheSameValues()
        {
            var source = Ui.ParameterFile(875, x => x * 3 % 1000);
            var target = Path.ChangeExtension(source, ".saved.csv");
            var form = Open();
            try
            {
                Ui.AnswerFiles(source);
                Click(form, "bbOpen");
                Assert.Equal(875, Ui.Run(() => Ui.Get<Dictionary<int, int>>(form, "Params").Count));
                Ui.AnswerFiles(target);
                Click(form, "bbSave");
                var lines = File.ReadAllLines(target);
                Assert.Equal(new[] { "Device", "Version", "Date" }, lines.Take(3).Select(x => x.Split(',')[0]));
                Assert.Equal(File.ReadAllLines(source).Skip(3), lines.Skip(3));
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void OpenRefusesAFileWithTheWrongCount()
        {
            var form = Open();
            try
            {
                Ui.AnswerFiles(Ui.ParameterFile(10, x => x));
                Click(form, "bbOpen");
                Assert.Equal("Data is out of specification", XtraMessageBox.LastText);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void HelpWithoutItsFileSaysSo()
        {
            var form = Open();
            try
            {
                XtraMessageBox.LastText = null;
                Click(form, "bbHelp");
                Assert.Equal("The selected file cannot be opened.", XtraMessageBox.LastText);
                Assert.True(Ui.Run(() => form.Visible));
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }
    }
}
