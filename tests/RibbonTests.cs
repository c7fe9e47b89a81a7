/*
 * These tests write install settings with Install.Main as "Key=Value" strings and then start the
 * add-in. They check the ribbon's layout, whether Excel's events are hooked, and how control
 * states follow the active sheet. Every setting is written before Start so the ribbon can read it
 * while loading. The sheet tests change a workbook or activate a sheet and then read control
 * properties, relying on the ribbon re-evaluating when a sheet or workbook is activated.
 */
using System.IO;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Xcelerator.Tests
{
    /// <summary>
    /// The start, the load and the ribbon following the active sheet.
    /// </summary>
    public class RibbonTests : AddInTest
    {
        [Theory]
        [InlineData(null, null)]
        [InlineData("", "")]
        public void NoRibbonWhenBothInstallFoldersAreEmptyOrMissing(string folder, string folder1)
        {
            // With null, Install.Main is never called, so both folders are missing. With "", both
            // are written as empty. Each case must leave the ribbon without tabs.
            if (folder != null)
            {
                Install.Main(new[] { "Installfolder=" + folder, "Installfolder1=" + folder1 });
            }
            Assert.Empty(Start().Tabs);
        }

        [Fact]
        public void Installfolder1GivesTheReducedLayout()
        {
            // Only Installfolder1 is set here, which is expected to give the reduced layout: Pause
            // is relabelled and only PauseGroup stays visible.
            Install.Main(new[] { "Installfolder1=C:\\Xcelerator" });
            Ribbon1 ribbon = Start();
            Assert.Equal("Activate Xcelerator", ribbon.Pause.Label);
            Assert.False(ribbon.Options.Visible || ribbon.Convert.Visible || ribbon.group1.Visible || ribbon.XceleratorGroup.Visible);
            Assert.True(ribbon.PauseGroup.Visible);
        }

        [Theory]
        [InlineData("C:\\Xcelerator", "")]
        [InlineData("", null)]
        public void OtherwiseTheFullRibbon(string folder, string folder1)
        {
            // A null folder1 writes only Installfolder. Both cases, a folder with an empty folder1
            // and an empty folder with folder1 absent, must give the full ribbon.
            Install.Main(folder1 == null ? new[] { "Installfolder=" + folder } : new[] { "Installfolder=" + folder, "Installfolder1=" + folder1 });
            Ribbon1 ribbon = Start();
            // The trailing space is part of the expected label.
            Assert.Equal("Pause ", ribbon.Pause.Label);
            Assert.True(ribbon.Options.Visible && ribbon.Convert.Visible && ribbon.group1.Visible);
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        [InlineData(false, false)]
        public void LoadConnectsTheAddInsAndHooksExcelsEvents(bool alreadyOpen, bool inStartUpExcel)
        {
            // StartUpExcel points either at Folder, where DPPICONVERT.xla is, or at the temp path,
            // where that add-in is not.
            Install.Main(new[] { "Installfolder=C:\\Xcelerator", "Status=Registered", "StartUpExcel=" + (inStartUpExcel ? Folder : Path.GetTempPath()) });
            if (alreadyOpen)
            {
                Application.Workbooks.Open(Path.Combine(Folder, "DPPICONVERT.xla"));
            }
            Ribbon1 ribbon = Start();
            // Found by their test macro, or opened from StartUpExcel; where neither works, nothing is hooked.
            bool connected = alreadyOpen || inStartUpExcel;
            Assert.Equal(connected ? "Status: Registered" : "Status:", ribbon.Status.Label);
            // Opening a workbook after Start fires Excel's events. SaveTemplate becomes enabled
            // only if the ribbon hooked them.
            Application.Workbooks.Open(Path.Combine(Folder, "Sample.xlsx"));
            Assert.Equal(connected, ribbon.SaveTemplate.Enabled);
        }

        [Fact]
        public void RibbonFollowsTheActiveSheet()
        {
            Ribbon1 ribbon = StartOnSample();
            // Sales: FormattedData "1" (FW), outline depth 4, beside a sheet named FormattedData (FD).
            Assert.True(ribbon.SaveTemplate.Enabled && ribbon.EditMenu.Enabled && ribbon.ViewMenu.Enabled && ribbon.PivotMenu.Enabled);
            Assert.True(ribbon.featuresgroup.Visible && ribbon.SubtotalGroup.Visible && ribbon.XceleratorGroup.Visible);
            Assert.Equal("Off", ribbon.Off.Label);
            Assert.True(ribbon.Off.Enabled && ribbon.SubtotalDelete.Enabled && ribbon.DrillOnOff.Enabled && ribbon.GrandTotalChart.Enabled);
            Assert.True(ribbon.Convert.Enabled);
            Assert.False(ribbon.PivotGroup.Visible);

            // Pivot: IsPivot "1", not formatted itself; FD still holds.
            Sheet("Pivot").Activate();
            // Activating the sheet alone must switch the groups, with no button clicked.
            Assert.True(ribbon.PivotGroup.Visible);
            Assert.False(ribbon.XceleratorGroup.Visible || ribbon.Convert.Enabled || ribbon.SaveTemplate.Enabled || ribbon.featuresgroup.Visible);
            Assert.True(ribbon.ViewMenu.Enabled && ribbon.ArrowUp.Enabled);

            // FormattedData: formatted, no outline.
            Sheet("FormattedData").Activate();
            Assert.True(ribbon.XceleratorGroup.Visible && ribbon.Convert.Enabled && ribbon.SaveTemplate.Enabled);
            Assert.False(ribbon.PivotGroup.Visible);
            // This sheet has no outline, so Off reads "On" and the subtotal controls are disabled.
            Assert.Equal("On", ribbon.Off.Label);
            Assert.False(ribbon.SubtotalDelete.Enabled || ribbon.SubtotalChart.Enabled || ribbon.LevelsOnly.Enabled || ribbon.LevelsandAbove.Enabled);
        }

        [Fact]
        public void AChartSheetLeavesTheRibbonAsItWas()
        {
            Ribbon1 ribbon = StartOnSample();
            Excel.Workbook sample = Application.ActiveWorkbook;
            // The chart sheet's activation, a refreshing button and its workbook's activation each reach SheetChange.
            sample.Charts.Add();
            Application.ScreenUpdating = false;
            // The click runs while the chart sheet is active. ScreenUpdating must still come back
            // on, and the controls keep the Sales sheet's state.
            ribbon.Subtotal.PerformClick();
            Assert.True(Application.ScreenUpdating);
            Assert.True(ribbon.SaveTemplate.Enabled && ribbon.SubtotalGroup.Visible);
            // The new workbook's activation changes the ribbon. Returning to the sample, whose
            // active sheet is still the chart, must not restore SaveTemplate.
            Application.Workbooks.Add();
            sample.Activate();
            Assert.False(ribbon.SaveTemplate.Enabled);
        }

        [Fact]
        public void LevelMenusFollowTheOutlineDepth()
        {
            Ribbon1 ribbon = StartOnSample();
            // Depth 4. LevelAbove1 reads level2, which the installer wrote as Level2.
            Assert.True(ribbon.Level1.Visible && ribbon.Level2.Visible && ribbon.LevelAbove1.Visible);
            Assert.False(ribbon.Level3.Visible || ribbon.LevelAbove2.Visible);
            Assert.Equal("Region Only", ribbon.Level1.Label);
            Assert.Equal("Product Only", ribbon.Level2.Label);
            Assert.Equal("Product and Above", ribbon.LevelAbove1.Label);

            ((Excel.Range)Sheet("Sales").Rows[3]).OutlineLevel = 5;
            // Sales is activated again so the ribbon re-reads the new depth.
            Sheet("Sales").Activate();
            Assert.True(ribbon.Level3.Visible && ribbon.LevelAbove2.Visible);
            Assert.Equal("Item Only", ribbon.Level3.Label);
            Assert.Equal("Item and Above", ribbon.LevelAbove2.Label);
            Assert.False(ribbon.LevelAbove3.Visible);
        }

        [Fact]
        public void TotalLevelsOfOneDisablesOff()
        {
            Ribbon1 ribbon = StartOnSample();
            Sheet("Sales").Names.Add("TotalLevels", "=\"1\"");
            // Activating the sheet makes the ribbon read the new name; Off is disabled once
            // TotalLevels is "1".
            Sheet("Sales").Activate();
            Assert.False(ribbon.Off.Enabled);
        }

        [Theory]
        [InlineData(1, 3)]
        [InlineData(3, 1)]
        public void ConvertIsDisabledWhereTheLastRowOrColumnIsOne(int lastRow, int lastColumn)
        {
            Ribbon1 ribbon = StartOnSample();
            // The new sheet has data only at (1,1) and at (lastRow,lastColumn). With (1,3) the
            // last row is 1; with (3,1) the last column is 1.
            Excel.Worksheet sheet = (Excel.Worksheet)Application.Workbooks.Add().Worksheets[1];
            ((Excel.Range)sheet.Cells[1, 1]).Value2 = "Region";
            ((Excel.Range)sheet.Cells[lastRow, lastColumn]).Value2 = "East";
            sheet.Activate();
            Assert.False(ribbon.Convert.Enabled);
            // A workbook without a sheet named FormattedData.
            Assert.False(ribbon.ViewMenu.Enabled || ribbon.FilterClear.Enabled);
        }

        [Fact]
        public void ClosingAWorkbookLetsItClose()
        {
            StartOnSample();
            // A count of zero shows that the add-in's event handlers let the only workbook close.
            Application.ActiveWorkbook.Close();
            Assert.Equal(0, Application.Workbooks.Count);
        }
    }
}
