/*
 * These tests click each ribbon control the way Office would and check which macro it runs. Click
 * finds the control's private field by reflection and calls PerformClick. AssertRuns checks three
 * things afterwards: the macro appears in Output, ScreenUpdating is back on, and Off shows whether
 * the ribbon re-read the sheet. The theories group controls by menu, each with its expected macro
 * and whether it refreshes. The other tests check values the click leaves in the registry for the
 * macros to read.
 */
using System;
using System.Reflection;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace Xcelerator.Tests
{
    /// <summary>
    /// The ribbon's controls, each clicked as Office clicks it on the sample's data sheet.
    /// </summary>
    public class ButtonTests : AddInTest
    {
        /// <summary>
        /// AssertRuns or the test itself sets this field, and Click reads controls out of it, so it
        /// must be assigned before any Click.
        /// </summary>
        Ribbon1 ribbon;

        /// <summary>
        /// Clicks the control with ScreenUpdating off and the sheet's TotalLevels set to "1" behind the
        /// ribbon's back, then checks that the macro ran, ScreenUpdating is back on, and whether the
        /// ribbon was refreshed (Off is disabled only once SheetChange has read TotalLevels).
        /// </summary>
        RibbonControl AssertRuns(string control, string macro, bool refreshes)
        {
            ribbon = StartOnSample();
            // The name is scoped to the Sales sheet and holds the text "1", not the number.
            Sheet("Sales").Names.Add("TotalLevels", "=\"1\"");
            Application.ScreenUpdating = false;
            RibbonControl clicked = Click(control);
            // Requiring the newline after the name makes the match exact, so SubtotalRun does not
            // pass on output that only holds ".xla!SubtotalRun1".
            Assert.Contains(".xla!" + macro + Environment.NewLine, Output.ToString());
            Assert.True(Application.ScreenUpdating);
            // For ArrowUp, refreshes is true, so Off must end up disabled; for Pause it is false,
            // so Off keeps the Enabled state it had when the sample started.
            Assert.Equal(!refreshes, ribbon.Off.Enabled);
            return clicked;
        }

        RibbonControl Click(string control)
        {
            // The control is a private instance field whose name is the control string, such as
            // "Level1". If the name is misspelled, GetField returns null and the call fails before
            // any click.
            RibbonControl clicked = (RibbonControl)typeof(Ribbon1).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ribbon);
            clicked.PerformClick();
            return clicked;
        }

        /// <summary>
        /// None of these options items is expected to re-read the sheet, so Off stays enabled.
        /// </summary>
        [Theory]
        [InlineData("RunDemo", "SampleUnformatted")]
        [InlineData("SecurelyPurchase", "SecurelyPurchaseXcelerator")]
        [InlineData("Activate", "ActivateReRegisterXcelerator")]
        [InlineData("SelfRegister", "SelfRegisterXcelerator")]
        [InlineData("Uninstall", "XUninstall")]
        [InlineData("About", "XEditAbouts")]
        [InlineData("OpenPageCheck", "OpenOnPage")]
        public void OptionsMenuRunsItsMacros(string control, string macro)
        {
            AssertRuns(control, macro, false);
        }

        [Fact]
        public void AboutRereadsTheStatus()
        {
            ribbon = StartOnSample();
            // The status is written after the ribbon has started, so "Status: Trial expired" can
            // only appear if clicking About makes the ribbon read the status again.
            Install.Main(new[] { "Status=Trial expired" });
            Click("About");
            Assert.Equal("Status: Trial expired", ribbon.Status.Label);
        }

        [Theory]
        [InlineData("SaveTemplate", "SaveBook")]
        [InlineData("Convert", "EditChoseWiselz")]
        [InlineData("Pause", "PauseXcel")]
        public void SaveTemplateConvertAndPauseRunTheirMacros(string control, string macro)
        {
            AssertRuns(control, macro, false);
        }

        [Theory]
        [InlineData("ArrowUp", "SetFilter1")]
        [InlineData("ArrowDown", "SetFilter2")]
        [InlineData("FilterClear", "SetFilter0")]
        public void FiltersRunTheirMacroAndRefresh(string control, string macro)
        {
            AssertRuns(control, macro, true);
        }

        [Theory]
        [InlineData("Window1", "Toggle1Windows")]
        [InlineData("Window2", "Toggle2Windows")]
        [InlineData("Window3", "Toggle3Windows")]
        [InlineData("ArrangeV", "ToggleArrVertical")]
        [InlineData("ArrangeH", "ToggleArrHorizontal")]
        public void ViewsMenuRunsItsToggles(string control, string macro)
        {
            AssertRuns(control, macro, false);
        }

        [Theory]
        [InlineData("ReportTitles", "EditSpecs")]
        [InlineData("WorksheetSettings", "EditSettings")]
        [InlineData("ViewPrintSettings", "EditViewPrints")]
        [InlineData("EditFieldDescription", "EditDsc2")]
        [InlineData("SetDefaultMargins", "SetMarginsNow")]
        [InlineData("PageValues", "CopySpec2")]
        [InlineData("PageGraphic", "EditGraphic")]
        [InlineData("PageFormat", "SetPageSetup")]
        [InlineData("SaveAsDefaultStyles", "MergeStylesBack")]
        [InlineData("ReplaceDefaultStyles", "MergeStyles")]
        [InlineData("ResetDefaultStyles", "RestoreMasterTemplate")]
        [InlineData("CreateVlookupSheet", "CreateLookup")]
        [InlineData("ShowHideVlookup", "ShowHideVLookupSheets")]
        [InlineData("WorksheetDefaults", "EditSettingsD")]
        [InlineData("SetColorsFonts", "EditStyles1")]
        [InlineData("GlobalDefaults", "EditGlobals")]
        [InlineData("ModifyWorkbookName", "ChangeWorkbookName")]
        public void SettingsMenuRunsItsMacros(string control, string macro)
        {
            AssertRuns(control, macro, false);
        }

        [Fact]
        public void FullRightClickLeavesItsStateForTheMacros()
        {
            ribbon = StartOnSample();
            // Each click flips the stored value, first to "1" and then back to "0".
            Click("SetRightClick");
            Assert.Equal("1", RegistryUtils.ReadRegKey("SetRightClick"));
            Click("SetRightClick");
            Assert.Equal("0", RegistryUtils.ReadRegKey("SetRightClick"));
        }

        /// <summary>
        /// All of ShowHideColumns, PArrowUP, PArrowDn, PivotAll, PivotWalk, LeftArrow and Dollar
        /// run the same macro, but only the two arrow controls are expected to refresh the ribbon.
        /// </summary>
        [Theory]
        [InlineData("Pivot", "CreatePivotTableRibbon", false)]
        [InlineData("PivotAll", "ShowHideColumns", false)]
        [InlineData("PArrowUP", "ShowHideColumns", true)]
        [InlineData("PArrowDn", "ShowHideColumns", true)]
        [InlineData("PivotWalk", "ShowHideColumns", false)]
        [InlineData("LeftArrow", "ShowHideColumns", false)]
        [InlineData("Dollar", "ShowHideColumns", false)]
        [InlineData("RefreshPaint", "XPivotFormats", false)]
        [InlineData("TableDelete", "PivotDelete1", false)]
        public void PivotControlsRunTheirMacros(string control, string macro, bool refreshes)
        {
            AssertRuns(control, macro, refreshes);
        }

        [Theory]
        [InlineData("Order", "MapFields", false)]
        [InlineData("Hide", "EditHides", false)]
        [InlineData("ShowHideColumns", "ShowHideColumns", true)]
        [InlineData("Formula", "AddFields2a", false)]
        [InlineData("Aging", "AddFields2b", false)]
        [InlineData("ReFormattedDate", "AddFields2c", false)]
        [InlineData("button4", "AddFields2d", false)]
        [InlineData("VLookup", "AddFields2e", false)]
        [InlineData("Stacked", "AddFields2f", false)]
        [InlineData("ExtractedText", "AddFields2g", false)]
        [InlineData("Conditional", "AddFields2h", false)]
        [InlineData("SpecialGroup", "AddFields2i", false)]
        [InlineData("EditCalculatedField", "SavepasteFormula1", false)]
        [InlineData("DeleteLast", "EditDel2", false)]
        [InlineData("Chart", "EditCharts", false)]
        [InlineData("Stats", "ShowRefreshStatsV", true)]
        public void FeaturesRunTheirMacros(string control, string macro, bool refreshes)
        {
            AssertRuns(control, macro, refreshes);
        }

        /// <summary>
        /// Off itself is in this list, and its refresh disables it, because it reads the planted
        /// TotalLevels of "1".
        /// </summary>
        [Theory]
        [InlineData("Subtotal", "SubtotalRun")]
        [InlineData("Off", "SubtotalRun1")]
        [InlineData("SubtotalDelete", "SubtotalRun1a")]
        [InlineData("DrillOnOff", "SubtotalDrillToggle")]
        [InlineData("SubtotalChart", "CreateSubtotalChart")]
        [InlineData("GrandTotalChart", "CreateGrandChart")]
        public void SubtotalsRunTheirMacroAndRefresh(string control, string macro)
        {
            AssertRuns(control, macro, true);
        }

        /// <summary>
        /// The third value is the number each control is expected to write under the registry key
        /// named in the second column. Level1 to Level4 write 4, 5, 7 and 9 under LevelOnly;
        /// LevelAbove1 to LevelAbove3 write 6, 8 and 10 under LevelAbove.
        /// </summary>
        [Theory]
        [InlineData("Level1", "LevelOnly", "4", "ShowLevelOnlyRibbon")]
        [InlineData("Level2", "LevelOnly", "5", "ShowLevelOnlyRibbon")]
        [InlineData("Level3", "LevelOnly", "7", "ShowLevelOnlyRibbon")]
        [InlineData("Level4", "LevelOnly", "9", "ShowLevelOnlyRibbon")]
        [InlineData("LevelAbove1", "LevelAbove", "6", "ShowLevelAboveRibbon")]
        [InlineData("LevelAbove2", "LevelAbove", "8", "ShowLevelAboveRibbon")]
        [InlineData("LevelAbove3", "LevelAbove", "10", "ShowLevelAboveRibbon")]
        public void LevelButtonsLeaveTheirChoiceForTheMacro(string control, string name, string value, string macro)
        {
            RibbonControl clicked = AssertRuns(control, macro, true);
            // The caption stored is the clicked control's own label; for Level1 on the sample that
            // is "Region Only".
            Assert.Equal(clicked.Label, RegistryUtils.ReadRegKey("Caption"));
            Assert.Equal(value, RegistryUtils.ReadRegKey(name));
        }

        [Fact]
        public void LevelAbove4LeavesCaptionAsItWas()
        {
            // Level1 is clicked first so that Caption already holds "Region Only". This lets the
            // test show that LevelAbove4 writes 12 under LevelAbove without changing Caption.
            AssertRuns("Level1", "ShowLevelOnlyRibbon", true);
            Click("LevelAbove4");
            Assert.Equal("Region Only", RegistryUtils.ReadRegKey("Caption"));
            Assert.Equal("12", RegistryUtils.ReadRegKey("LevelAbove"));
        }
    }
}
