using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using HComm.Common;
using Xunit;

namespace MDCv2.Tests
{
    /// <summary>
    /// The parameter pages offline: a parameter file opened through the ribbon fills the pages,
    /// their edits go into the loaded set, and Save writes it.
    /// </summary>
    [Collection("Window")]
    public class PageTests
    {
        /// <summary>
        /// Each value of the file is its address, except where a page shows a list entry, a
        /// packed word or a network address.
        /// </summary>
        private static int Value(int address) => address switch
        {
            >= 226 and <= 241 => (address - 226) % 14,
            242 => 2, 244 => 1, 251 => 3, 252 => 2,
            307 => 1, 308 => 192, 309 => 168, 310 => 1, 311 => 10, 320 => 5000,
            >= 321 and <= 340 => address % 8 * 1000 + address % 100,
            341 => 112,
            >= 350 and <= 649 => address % 6 << 12 | address % 15 << 8 | address % 250,
            _ => address,
        };

        /// <summary>Shows the window and opens the file as a user does: Setting, Open, the file.</summary>
        private static FormMdCv2 OpenWith(Func<int, int> value)
        {
            var form = MainWindowTests.Open();
            OpenFile(form, value);
            return form;
        }

        private static void OpenFile(FormMdCv2 form, Func<int, int> value)
        {
            Ui.AnswerFiles(Ui.ParameterFile(875, value));
            MainWindowTests.Click(form, "bbOpen");
            Assert.Equal(875, Params(form).Count);
        }

        private static Dictionary<int, int> Params(FormMdCv2 form) =>
            Ui.Run(() => new Dictionary<int, int>(Ui.Get<Dictionary<int, int>>(form, "Params")));

        /// <summary>Clicks the page's ribbon item and returns the page it shows.</summary>
        private static XtraUserControl Show(FormMdCv2 form, string item)
        {
            MainWindowTests.Click(form, item);
            return Ui.Run(() =>
            {
                var tag = $"{Ui.Get<DevExpress.XtraBars.BarItem>(form, item).Tag}";
                return Ui.Get<List<XtraUserControl>>(form, "PageList").Single(x => (string)x.Tag == tag);
            });
        }

        private static Control Grid(Control page) =>
            page.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(x.Controls.Cast<Control>()))
                .First(x => x is VGridControl || x is GridControl);

        /// <summary>
        /// The text a grid shows in a cell: a vertical grid's row (by its field name in the page)
        /// and record, or a grid's column and row handle.
        /// </summary>
        private static string Shown(Control page, string field, int record)
        {
            if (Grid(page) is VGridControl vgrid)
            {
                var row = Ui.Get<List<BaseRow>>(vgrid, "shown").IndexOf(Ui.Get<BaseRow>(page, field));
                return $"{Ui.Get<DataGridView>(vgrid, "table")[record, row].Value}";
            }

            var view = (GridView)((GridControl)Grid(page)).MainView;
            var column = Ui.Get<List<GridColumn>>(view, "shownColumns").IndexOf(Ui.Get<GridColumn>(page, field));
            return $"{Ui.Get<DataGridView>(view, "table")[column, Ui.Get<List<int>>(view, "display").IndexOf(record)].Value}";
        }

        /// <summary>Edits a cell as a user does; returns the editor's error when the value is refused.</summary>
        private static string Edit(Control page, string field, int record, object value)
        {
            BaseEdit editor;
            bool closed;
            if (Grid(page) is VGridControl vgrid)
            {
                vgrid.FocusedRow = Ui.Get<BaseRow>(page, field);
                vgrid.FocusedRecord = record;
                vgrid.ShowEditor();
                editor = vgrid.ActiveEditor;
                editor.EditValue = value;
                closed = vgrid.CloseEditor();
            }
            else
            {
                var view = (GridView)((GridControl)Grid(page)).MainView;
                view.FocusedRowHandle = record;
                view.FocusedColumn = Ui.Get<GridColumn>(page, field);
                view.ShowEditor();
                editor = view.ActiveEditor;
                editor.EditValue = value;
                closed = view.CloseEditor();
            }

            return closed ? null : editor.ErrorText;
        }

        [Theory]
        [InlineData("bbFastening", "rowTorque", 0, "0.02", "rowSnugTorque", 1, "0.22", "rowAngle", 14, "214")]
        [InlineData("bbAdvanced", "rowReverseAngle", 0, "65.1", "rowThreadMax", 1, "6.68", "rowTorqueAfterAngle", 2, "693")]
        [InlineData("bbInOut", "rowInput2", 0, "Start", "rowOutput3", 0, "Preset bit 3", "rowOutput8", 0, "Ready")]
        [InlineData("bbScrewCount", "rowScrewTimeLimit", 0, "24.3", "rowScrewPortSignal", 0, "Rising edge", "rowScrewTotalCount", 0, "247")]
        [InlineData("bbController", "rowDrvModel", 0, "Driver 3", "rowForwardLimit", 0, "26.0", "rowLightTime", 0, "290")]
        [InlineData("bbMultiSequence", "colMsCommand", 0, "Fastening", "colMsValue", 0, "Preset: 21", "colMsValue", 12, "33 * 0.1(turn)")]
        [InlineData("bbModels", "colModelCommand", 0, "Delay", "colModelSecondValue", 0, "100 * 100ms", "colModelFirstValue", 5, "Preset: 10")]
        [InlineData("bbNetwork", "rowNetMode", 0, "Dhcp", "rowNetIp", 0, "192.168.1.10", "rowNetPort", 0, "5000")]
        [InlineData("bbError", "colErrorCode", 0, "112", "colErrorName", 0, "OverSpeed", "colErrorCode", 7, "348")]
        // The driver's registers (950.., 980..) are not in a parameter file: the page keeps its
        // empty values.
        [InlineData("bbDrvSet", "rowDrvSerialNo", 0, "0000010000", "rowDrvModel", 0, "Unknown", "rowDrvVersion", 0, "0.0")]
        public void EachPageOpensAsATabShowingTheFileValues(string item, string row1, int record1, string text1,
                                                            string row2, int record2, string text2,
                                                            string row3, int record3, string text3)
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, item);
                Ui.Run(() =>
                {
                    Assert.NotNull(Ui.Get<DocumentManager>(form, "documentManager").GetDocument(page));
                    Assert.True(page.Visible);
                    Assert.Equal(new[] { text1, text2, text3 },
                                 new[] { Shown(page, row1, record1), Shown(page, row2, record2), Shown(page, row3, record3) });
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void AListEditGoesIntoTheSetAndSaveWritesIt()
        {
            var form = OpenWith(Value);
            var target = Path.Combine(Path.GetTempPath(), $"mdcv2-saved-{Guid.NewGuid():N}.csv");
            try
            {
                var page = Show(form, "bbController");
                Assert.Null(Ui.Run(() => Edit(page, "rowDrvModel", 0, 4)));
                Ui.AnswerFiles(target);
                MainWindowTests.Click(form, "bbSave");
                var expected = Enumerable.Range(1, 875).Select(x => $"{x},{(x == 251 ? 4 : Value(x))}");
                Assert.Equal(expected, File.ReadAllLines(target).Skip(3));
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void OfflineALimitedRowRefusesANumberAndAnEmptyValue()
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, "bbFastening");
                Ui.Run(() =>
                {
                    Assert.Equal($"The value is out of range.{Environment.NewLine}0 ~ 0", Edit(page, "rowTorque", 0, "5"));
                    var grid = (VGridControl)Grid(page);
                    grid.ActiveEditor.EditValue = "";
                    Assert.False(grid.CloseEditor());
                    Assert.Equal("Please enter a value.", grid.ActiveEditor.ErrorText);
                    grid.HideEditor();
                    Assert.Equal("0.02", Shown(page, "rowTorque", 0));
                });
                Assert.Equal(2, Params(form)[2]);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void AClosedTabReopensAsAFreshPageThatTheNextOpenFills()
        {
            var form = OpenWith(Value);
            try
            {
                var closed = Show(form, "bbController");
                Ui.Run(() => Ui.Get<TabbedView>(form, "tabbedView").Controller
                                .Close(Ui.Get<DocumentManager>(form, "documentManager").GetDocument(closed)));
                OpenFile(form, x => x == 251 ? 2 : Value(x));
                var page = Show(form, "bbController");
                Assert.NotSame(closed, page);
                Assert.True(closed.IsDisposed);
                Assert.Equal("Driver 2", Ui.Run(() => Shown(page, "rowDrvModel", 0)));
                Assert.Null(Ui.Run(() => Edit(page, "rowDrvModel", 0, 1)));
                Assert.Equal(1, Params(form)[251]);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Theory]
        [InlineData("bbGraph")]
        [InlineData("bbRemote")]
        [InlineData("bbAutoCustom")]
        public void MonitorPagesOpenAsTabs(string item)
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, item);
                Ui.Run(() =>
                {
                    Assert.NotNull(Ui.Get<DocumentManager>(form, "documentManager").GetDocument(page));
                    Assert.True(page.Visible);
                });
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        /// <summary>An edit of a row reaches the register of that row, record and field.</summary>
        [Theory]
        [InlineData("bbFastening", "rowType", 2, 0, 31, 0)]
        [InlineData("bbAdvanced", "rowEngaging", 1, true, 676, 1)]
        [InlineData("bbInOut", "rowOutput3", 0, 5, 236, 5)]
        [InlineData("bbScrewCount", "rowScrewPortSignal", 0, 2, 244, 2)]
        [InlineData("bbController", "rowModelRestart", 0, true, 284, 1)]
        [InlineData("bbMultiSequence", "colMsCommand", 12, 3, 333, 3000)]
        [InlineData("bbModels", "colModelSecondValue", 23, 200, 373, 0x1000 | 13 << 8 | 200)]
        [InlineData("bbNetwork", "rowNetGateway", 0, "10.20.30.40", 318, 30)]
        public void AnEditReachesTheAddressOfItsRow(string item, string field, int record, object value, int address, int raw)
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, item);
                Assert.Null(Ui.Run(() => Edit(page, field, record, value)));
                Assert.Equal(raw, Params(form)[address]);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void ABlockRunningPastTheOutputsKeepsTheirRegisters()
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, "bbInOut");
                // The last two outputs, then the register after the page's.
                Ui.Run(() => Ui.Call(form, "ReceivedMsg", Command.Word, 240, new[] { 3, 4, 5 }));
                Ui.Pause(300);
                Assert.Equal(new[] { Records.Texts.OutputFunctions[3], Records.Texts.OutputFunctions[4] },
                             Ui.Run(() => new[] { Shown(page, "rowOutput7", 0), Shown(page, "rowOutput8", 0) }));
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        [Fact]
        public void APopupOpensWhileTheRowsMaximumIsStillUnknown()
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, "bbFastening");
                var shown = Ui.Run(() =>
                {
                    // The minimum's block has come (100, above the maximum of 0), the maximum's not yet.
                    Ui.Call(form, "ReceivedMsg", Command.Word, 1017, new[] { 100 });
                    var grid = (VGridControl)Grid(page);
                    grid.FocusedRow = Ui.Get<BaseRow>(page, "rowTorque");
                    grid.FocusedRecord = 1;
                    grid.ShowEditor();
                    return grid.BeginInvoke(new Action(((PopupContainerEdit)grid.ActiveEditor).ShowPopup));
                });
                Assert.True(shown.AsyncWaitHandle.WaitOne(5000));
                Ui.Run(((VGridControl)Grid(page)).HideEditor);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }

        /// <summary>
        /// With the device's limits for a row (raw, as its reply gives them), a value is checked
        /// and stored in the row's scale, and the refusal names the limits in that scale.
        /// </summary>
        [Theory]
        [InlineData("bbFastening", "rowTorque", 1, 17, 100, 5000, "12.34", 1234, "1 ~ 50")]
        [InlineData("bbAdvanced", "rowThreadTorque", 0, 655, 50, 900, "2.5", 250, "0.5 ~ 9")]
        [InlineData("bbScrewCount", "rowScrewTimeLimit", 0, 243, 5, 600, "12.3", 123, "0.5 ~ 60")]
        [InlineData("bbController", "rowJudgedMinTurn", 0, 266, 5, 300, "12.5", 125, "0.5 ~ 30")]
        public void LimitsAndValuesFollowTheScaleOfTheRow(string item, string row, int record, int address,
                                                          int min, int max, string typed, int raw, string limits)
        {
            var form = OpenWith(Value);
            try
            {
                var page = Show(form, item);
                Ui.Run(() =>
                {
                    Ui.Call(form, "ReceivedMsg", Command.Word, address + 1000, new[] { min });
                    Ui.Call(form, "ReceivedMsg", Command.Word, address + 2000, new[] { max });
                    Assert.Equal($"The value is out of range.{Environment.NewLine}{limits}", Edit(page, row, record, "1000"));
                    ((VGridControl)Grid(page)).HideEditor();
                    Assert.Null(Edit(page, row, record, typed));
                });
                Assert.Equal(raw, Params(form)[address]);
            }
            finally
            {
                Ui.Run(form.Close);
            }
        }
    }
}
