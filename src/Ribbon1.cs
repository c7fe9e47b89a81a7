/*
 * Wires a ribbon tab to VBA macros, each button running a named macro through Excel's
 * Application.Run, with the controls themselves built by the designer half of this partial class.
 * The constructor checks install values in the registry and may skip building the controls or hide
 * most groups; Load then makes sure the macro add-ins are open via ConnectXLA. SheetChange
 * recomputes visibility and enablement from variables stored for the active sheet, its outline
 * depth and its size, and many handlers call it after their macro. Level buttons pass their choice
 * through registry values written before the run; every handler swallows macro errors and restores
 * ScreenUpdating.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace Xcelerator
{
    public partial class Ribbon1
    {
        /// <summary>
        /// Static, so one value is shared by every Ribbon1 instance; it starts at 1.
        /// </summary>
        public static int RowStart = 1;
        /// <summary>
        /// Decides whether the ribbon is built at all and, if so, whether the full tab or only the
        /// Pause group is offered, using two install values read from the registry.
        /// </summary>
        public Ribbon1()
        {
            try
            {
                // setHKLM runs ahead of both reads. An exception from it or from either read lands
                // in the catch below, which returns before InitializeComponent.
                RegistryUtils.setHKLM();
                string folder = RegistryUtils.ReadRegKey("Installfolder");
                string folder1 = RegistryUtils.ReadRegKey("Installfolder1");

                // Returns only when both values are empty or both are null. For example, "" and ""
                // returns, and null and null returns, but "" and null (or any non-empty value in
                // either) falls through and the ribbon is built.
                if ((folder == "" && folder1 == "") || (folder == null && folder1 == null))
                {
                    // Returning here skips InitializeComponent, so no controls exist. Ribbon1_Load
                    // is also never run, because the Load subscription is made inside
                    // InitializeComponent.
                    return;
                }
            }
            catch
            {
                return;
            }
            // Must run before anything touches a control field; it creates every group, menu and
            // button and subscribes all the Click handlers and the Load handler.
            InitializeComponent();
            try
            {
                // Second read of Installfolder1, now deciding layout rather than whether to build.
                // If the value is null, the Trim call throws, the empty catch takes it, and the
                // full layout stays as designed.
                string folder1 = RegistryUtils.ReadRegKey("Installfolder1");
                folder1.Trim();
                // With a non-null value this is true whenever the value is not exactly "", so a
                // value made of only spaces also takes the reduced layout.
                if (folder1 != "" || folder1 == null)
                {
                    // Reduced layout: the Pause button is relabelled and the Options menu,
                    // Convert, the Options group and the main Xcelerator group are hidden, leaving
                    // PauseGroup as the visible entry point.
                    Pause.Label = "Activate Xcelerator";
                    Convert.Visible = false;
                    Options.Visible = false;
                    group1.Visible = false;
                    // SheetChange later sets XceleratorGroup.Visible to true on each call, so this
                    // hiding holds only until the first SheetChange.
                    XceleratorGroup.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs a test macro and returns 1 if it ran. If the macro cannot be run, it opens two
        /// add-in files from a folder read from the registry and returns 1 only if both open. The
        /// macro is not run again after opening.
        /// </summary>
        private int ConnectXLA(string Macro, string XLA)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            // Starts at 1, drops to 0 when Run throws, and is set back to 1 only after both add-in
            // files open successfully.
            int rc = 1;

            string StartXLA="";
            string EZPivotXLA="";

            try
            {
                // Application.Run takes the macro name plus up to 30 optional arguments; passing
                // Type.Missing for all 30 calls the macro with no arguments. Any exception, such
                // as the macro not being found in the session, is treated as failure.
                thisApplication.Run(Macro,
                  missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                      missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                      missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            catch
            {
                rc = 0;
            }
            // Both flags are set to true whether or not the macro ran, so a macro that turned
            // events or screen updating off is undone before any file is opened.
            thisApplication.EnableEvents = true;
            thisApplication.ScreenUpdating = true;
            // Reads value StartUpExcel with an empty first argument; the result is the folder that
            // both add-in paths are built from.
            string StartUpFolder = RegistryUtils.ReadRegKey("", "StartUpExcel");
            // For XLA "DPPICONVERT" this yields the folder value followed by "\DPPICONVERT.xla".
            // An empty folder value gives a path starting with a backslash.
            StartXLA = StartUpFolder + "\\" + XLA + ".xla";
            if (rc == 0)
            {
                try
                {
                    // Workbooks.Open takes the file name plus 14 optional parameters, all passed
                    // as missing. Opening an .xla loads its macros into the Excel session.
                    thisApplication.Workbooks.Open(StartXLA, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // The second add-in name is fixed as ezpivot.xla in the same folder,
                    // independent of the XLA argument.
                    EZPivotXLA = StartUpFolder + "\\ezpivot.xla";
                    thisApplication.Workbooks.Open(EZPivotXLA, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // Reached only if both opens succeed. If the first open succeeds and the
                    // second throws, rc stays 0 even though the first add-in remains open.
                    rc = 1;
                }
                catch
                {
                    
                }
            }
            // 1 means the macro ran or both add-ins were opened; 0 means the macro failed and at
            // least one open failed.
            return rc;
        }

        /// <summary>
        /// Runs once the ribbon loads. It first makes sure the macro add-ins are available, and
        /// only then fills the Status label and applies the event handlers.
        /// </summary>
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            // Tests with macro TestXCELXLA; if that fails, ConnectXLA tries to open
            // DPPICONVERT.xla and ezpivot.xla from the StartUpExcel folder.
            int rc = ConnectXLA("TestXCELXLA", "DPPICONVERT");
            if (rc == 0)
            { 
                // On 0 the Status label keeps its designer text "Status:" and
                // ApplyGlobalEventHandlers is never called.
                return;
            }
            try
            {
                // For a stored Status value v the label reads "Status: v". If this read throws,
                // the catch skips the next line too, so the handlers are not applied.
                this.Status.Label = "Status: " + RegistryUtils.ReadRegKey("Status");

                // Runs after the label update and shares its try block, so both succeed or the
                // later step is skipped.
                this.ApplyGlobalEventHandlers();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Matches the signature of Excel's WorkbookActivate application event. The wb argument is
        /// not consulted; the refresh works from the application's active sheet.
        /// </summary>
        void WorkbookActivate(Excel.Workbook wb)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;
            // A chart sheet has no used range to read.
            if (thisSheet == null)
            {
                return;
            }

            // SheetChange reads the active sheet itself, so the object passed here only satisfies
            // its parameter.
            SheetChange(thisSheet);
            // Calls getLastColumn and getLastRow after the refresh and adds their results into z.
            int z = ExcelHelper.getLastColumn() + ExcelHelper.getLastRow();
        }

        /// <summary>
        /// Pass-through with the signature of a sheet-level application event taking the sheet as
        /// object; the real work is in SheetChange.
        /// </summary>
        void BookChange(object ws)
        {
            SheetChange(ws);
        }

        /// <summary>
        /// Fills the Levels Above and Level Only menus for an outline of depth n. Both menus are
        /// disabled when enabled is false or n is 1. Otherwise n=4 shows Level1 and Level2 plus
        /// LevelAbove1; n=5 shows Level1 to Level3 plus LevelAbove1 and LevelAbove2. Labels come
        /// from registry values.
        /// </summary>
        void SetLevelsSubtotals(int n, bool enabled)
        {
            // Disabling first means both early-return cases leave the menus disabled rather than
            // keeping a previous sheet's state.
            this.LevelsandAbove.Enabled = false;
            this.LevelsOnly.Enabled = false;
            // n is 1 when the sheet has no outline beyond the base level (per
            // ExcelHelper.GetOutLineLevel), so there is nothing to pick.
            if (enabled == false || n == 1)
            {
                return;
            }

            this.LevelsandAbove.Enabled = true;
            this.LevelsOnly.Enabled = true;
            // All three Level buttons and three LevelAbove buttons are hidden before the loops, so
            // buttons shown for a deeper outline on an earlier call do not linger. Level4 and
            // LevelAbove4 are not touched here and keep the hidden state set in the designer.
            this.Level1.Visible = false;
            this.Level2.Visible = false;
            this.Level3.Visible = false;

            this.LevelAbove1.Visible = false;
            this.LevelAbove2.Visible = false;
            this.LevelAbove3.Visible = false;
            // Runs i from 1 to n-2; only 1 to 3 match a case. With n=7 the loop reaches 5, but i=4
            // and i=5 match nothing, so at most three Level buttons appear. With n=2 no iteration
            // runs, leaving the menus enabled but empty.
            for(int i=1; i<=n-2; i++)
            {
                // Each iteration has its own try, so a failed registry read hides nothing else;
                // the button is already visible by then, keeping whatever label it last had.
                try
                {
                    switch (i)
                    {
                        case (1):
                            this.Level1.Visible = true;
                            // For a registry value Region, the label becomes "Region Only".
                            this.Level1.Label = RegistryUtils.ReadRegKey("Level1") + " Only";
                            break;
                        case (2):
                            this.Level2.Visible = true;
                            this.Level2.Label = RegistryUtils.ReadRegKey("Level2") + " Only";
                            break;
                        case (3):
                            this.Level3.Visible = true;
                            this.Level3.Label = RegistryUtils.ReadRegKey("Level3") + " Only";
                            break;
                    }
                }
                catch
                {
                }
            }

            // Starts at 2, so LevelAboveK is labelled from key "level" + (K+1): with n=4 only i=2
            // runs, showing LevelAbove1 with the value of level2 plus " and Above". This loop has
            // no try, so a failed read propagates to the caller.
            for (int i = 2; i <= n-2; i++)
            {
                string LevelValueName = "level" + i;
                switch (i)
                {
                    case (2):
                        this.LevelAbove1.Visible = true;
                        this.LevelAbove1.Label = RegistryUtils.ReadRegKey(LevelValueName) + " and Above";
                        break;
                    case (3):
                        this.LevelAbove2.Visible = true;
                        this.LevelAbove2.Label = RegistryUtils.ReadRegKey(LevelValueName) + " and Above";
                        break;
                    case (4):
                        this.LevelAbove3.Visible = true;
                        this.LevelAbove3.Label = RegistryUtils.ReadRegKey(LevelValueName) + " and Above";
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes the whole tab from the active sheet. FW is set when the sheet's FormattedData
        /// variable is "1", FD when the sheet named FormattedData has that variable set to "1".
        /// HasSubtotals is set when FW holds and the outline is deeper than 1. These three flags then
        /// drive the visibility and enablement below. The ws1 argument is not read.
        /// </summary>
        void SheetChange(object ws1)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            // A chart sheet is no Worksheet: the as-cast gives null and the ribbon is left as it
            // was.
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;
            if (thisSheet == null)
            {
                return;
            }
            bool FW = false;
            bool FD = false;
            bool HasSubtotals = false;

            string SheetName = thisSheet.Name;
            // ExcelHelper.getVarSheet is called with the active sheet's name and "FormattedData";
            // only the exact string "1" turns FW on.
            string SheetVariable = ExcelHelper.getVarSheet(SheetName, "FormattedData");
            if (SheetVariable == "1")
            {
                FW = true;
            }
            // Same lookup made against the sheet named FormattedData, whatever sheet is active. So
            // FD can be true while the active sheet is another sheet of the same workbook.
            string FDD = ExcelHelper.getVarSheet("FormattedData", "FormattedData");
            // Provisional; the group is made visible unconditionally further down and then hidden
            // again only for pivot sheets.
            XceleratorGroup.Visible = FW;
            if (FDD == "1")
            {
                FD = true;
            }
            // SheetVariable is reused and now holds the sheet's TotalLevels variable, which decides
            // only whether the Off button is enabled.
            SheetVariable = ExcelHelper.getVarSheet(SheetName, "TotalLevels");
            // The outline depth feeds both the level menus and the HasSubtotals flag below.
            int OutLineLevels = ExcelHelper.GetOutLineLevel(2);
            // The level menus are gated by FD, not FW, so they can be filled on a sheet that is
            // not itself marked as formatted.
            SetLevelsSubtotals(OutLineLevels, FD);
            // Off is enabled unless TotalLevels is exactly "1"; an empty or missing value also
            // enables it.
            if (SheetVariable != "1")
            {
                this.Off.Enabled = true;
            }
            else
            {
                this.Off.Enabled = false;
            }
            // For example, three outline levels on a sheet whose FormattedData is "1" make the
            // button read "Off" and enable the subtotal actions; one level, or FW false, makes it
            // read "On" and leaves those actions disabled.
            if (OutLineLevels > 1 && FW != false)
            {
                HasSubtotals = true;
                this.Off.Label = "Off";
                this.Off.OfficeImageId = "PersonaStatusBusy";
            }
            else
            {
                this.Off.Label = "On";
                this.Off.OfficeImageId = "PersonaStatusOnline";
            }
            // Saving a template is offered only on sheets marked as formatted (FW).
            this.SaveTemplate.Enabled = FW;
            // Unconditional; this overrides the earlier FW-based value and the constructor's
            // hiding, and only the pivot branch below can hide the group again.
            XceleratorGroup.Visible = true;
            try
            {
                // A sheet whose IsPivot variable is "1" swaps the main group for the pivot group
                // and disables Convert. If this lookup throws, the catch leaves both groups and
                // Convert as they were after the previous lines.
                if (ExcelHelper.GetSheetVariable(thisSheet, "IsPivot") == "1")
                {
                    this.PivotGroup.Visible = true;
                    this.XceleratorGroup.Visible = false;
                    this.Convert.Enabled = false;
                }
                else
                {
                    this.PivotGroup.Visible = false;
                    this.Convert.Enabled = true;
                }
            }
            catch
            {
            }
            // Runs after the pivot branch, so a sheet whose last used column or last row is 1
            // always has Convert disabled, even when the branch above enabled it.
            if (ExcelHelper.getLastColumn() == 1 || ExcelHelper.getLastRow() == 1)
            {
                this.Convert.Enabled = false;
            }
            // Settings, the Features group and the Subtotals group follow FW. View windows, filter
            // arrows and the pivot menu follow FD, which comes from the FormattedData sheet.
            this.EditMenu.Enabled = FW;
            this.ViewMenu.Enabled = FD;
            this.featuresgroup.Visible = FW;
            this.SubtotalGroup.Visible = FW;
            // The four subtotal actions need an existing outline on a formatted sheet, so they
            // follow HasSubtotals.
            this.SubtotalDelete.Enabled = HasSubtotals;
            this.DrillOnOff.Enabled = HasSubtotals;
            this.SubtotalChart.Enabled = HasSubtotals;
            this.GrandTotalChart.Enabled = HasSubtotals;
            this.ArrowDown.Enabled = FD;
            this.ArrowUp.Enabled = FD;
            this.FilterClear.Enabled = FD;
            this.PivotMenu.Enabled = FD;
        }

        /// <summary>
        /// Matches Excel's WorkbookBeforeClose event. Cancel is never set, so the close always
        /// proceeds; the only work is reading the open workbook count.
        /// </summary>
        void BeforeBookClose(Excel.Workbook Wb, ref bool Cancel)
        {
            try
            {
                Excel.Application thisApplication = Globals.ThisAddIn.Application;
                int z = thisApplication.Workbooks.Count;
            }
            catch
            {
                // Shown only if reading Workbooks.Count throws.
                System.Windows.Forms.MessageBox.Show("problem closing book");
            }
        }

        /// <summary>
        /// Hooks the three application events above, so the ribbon follows the active workbook and
        /// sheet. Ribbon1_Load calls it once the macro add-ins are connected.
        /// </summary>
        void ApplyGlobalEventHandlers()
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            thisApplication.WorkbookActivate += new Excel.AppEvents_WorkbookActivateEventHandler(WorkbookActivate);
            thisApplication.SheetActivate += new Excel.AppEvents_SheetActivateEventHandler(BookChange);
            thisApplication.WorkbookBeforeClose += new Excel.AppEvents_WorkbookBeforeCloseEventHandler(BeforeBookClose);
        }

        /// <summary>
        /// Typical handler: run one macro by name with all 30 optional arguments missing, ignore
        /// any exception, then turn ScreenUpdating back on. thisSheet is captured but not passed to
        /// the macro. Runs SampleUnformatted from the Options menu.
        /// </summary>
        private void RunDemo_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SampleUnformatted",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            // Runs even when the macro threw, so a macro that failed with screen updating off does
            // not leave Excel frozen.
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SecurelyPurchaseXcelerator from the Options menu, which the constructor hides when
        /// Installfolder1 is set.
        /// </summary>
        private void SecurelyPurchase_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SecurelyPurchaseXcelerator",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ActivateReRegisterXcelerator from the Options menu. Unlike About, it does not
        /// refresh the Status label afterwards.
        /// </summary>
        private void Activate_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ActivateReRegisterXcelerator",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SelfRegisterXcelerator; errors are swallowed, so a failed registration gives no
        /// message from this code.
        /// </summary>
        private void SelfRegister_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SelfRegisterXcelerator",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs XUninstall from the Options menu. Nothing on the ribbon is changed afterwards; only
        /// screen updating is restored.
        /// </summary>
        private void Uninstall_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("XUninstall",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs XEditAbouts and then re-reads the Status registry value, so the label shows the
        /// value as it stands after the macro returns.
        /// </summary>
        private void About_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("XEditAbouts",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            // Outside the try, so an exception from this read propagates out of the handler and
            // ScreenUpdating is not restored.
            this.Status.Label = "Status: " + RegistryUtils.ReadRegKey("Status");
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditChoseWiselz. SheetChange disables this button on pivot sheets and on sheets
        /// whose last row or column is 1; the handler itself does not refresh the ribbon.
        /// </summary>
        private void Convert_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditChoseWiselz",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        private void Status_Click(object sender, RibbonControlEventArgs e)
        {
        }

        /// <summary>
        /// Runs PauseXcel, the only action of the Pause button, which stays available even in the
        /// reduced layout set by the constructor.
        /// </summary>
        private void Pause_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                // Both branches below run the same macro, so the read matters only in that an
                // exception from it skips the macro through the catch.
                string FolderPath = RegistryUtils.ReadRegKey("Installfolder");
                if (FolderPath != "")
                {
                    thisApplication.Run("PauseXcel",
                    missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                }
                else
                {
                    thisApplication.Run("PauseXcel",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                }
            }
            catch
            {
            }

               thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SaveBook. Reachable only when SheetChange has enabled the button, which needs the
        /// active sheet's FormattedData variable to be "1".
        /// </summary>
        private void SaveTemplate_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SaveBook",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The Re-Order button in the Features group runs MapFields; the group is visible only when
        /// FW was true at the last refresh.
        /// </summary>
        private void Order_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("MapFields",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditHides from the Hide menu. The ribbon is not refreshed afterwards, unlike
        /// ShowHideColumns_Click.
        /// </summary>
        private void Hide_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditHides",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditCharts from the Features group; the sheet-wide chart actions of the Subtotals
        /// group use separate macros.
        /// </summary>
        private void Chart_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditCharts",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs CreatePivotTableRibbon from the pivot menu. There is no SheetChange call here, so
        /// the switch to the pivot group waits for the next refresh.
        /// </summary>
        private void Pivot_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("CreatePivotTableRibbon",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

   
        /// <summary>
        /// Runs SubtotalRun, then refreshes the ribbon so the new outline depth updates the level
        /// menus and the Off label.
        /// </summary>
        private void Subtotal_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SubtotalRun",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            // SheetChange rereads the active sheet, so if the macro activated another sheet, the
            // ribbon reflects that sheet rather than thisSheet.
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Click handler of the Off button. It runs SubtotalRun1 and refreshes, which flips the
        /// label between On and Off based on the resulting outline depth.
        /// </summary>
        private void SubONoff_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SubtotalRun1",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SubtotalRun1a from the Remove button, which SheetChange enables only when
        /// HasSubtotals is true; the refresh afterwards recomputes HasSubtotals.
        /// </summary>
        private void SubtotalDelete_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SubtotalRun1a",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Stores ns under LevelAbove, runs ShowLevelAboveRibbon and refreshes the ribbon. The
        /// level argument is passed by the callers alongside ns.
        /// </summary>
        void RunLevelAbove(string ns, int level)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;
            // Written before the macro runs, so the value is already stored when
            // ShowLevelAboveRibbon executes. A throw here is not caught and stops the handler
            // before the run.
            RegistryUtils.WriteRegKey("LevelAbove", ns);

            try
            {
                thisApplication.Run("ShowLevelAboveRibbon",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Same sequence as RunLevelAbove, but it stores ns under LevelOnly and runs
        /// ShowLevelOnlyRibbon.
        /// </summary>
        void RunLevelOnly(string ns, int level)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;
            // Must precede the Run call for the same ordering reason as in RunLevelAbove.
            RegistryUtils.WriteRegKey("LevelOnly", ns);

            try
            {
                thisApplication.Run("ShowLevelOnlyRibbon",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);


            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Stores this button's label under Caption, then passes "9" to RunLevelOnly.
        /// SetLevelsSubtotals never makes Level4 visible, so it keeps its designer state.
        /// </summary>
        private void Level4_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", Level4.Label);
            RunLevelOnly("9", 1);
        }

        /// <summary>
        /// Caption gets Level3's label, for example "Region Only" after SetLevelsSubtotals has run,
        /// then "7" goes to RunLevelOnly.
        /// </summary>
        private void Level3_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", Level3.Label);
            RunLevelOnly("7", 1);
        }

        /// <summary>
        /// Caption gets Level2's current label, then "5" is passed to RunLevelOnly. Caption is
        /// written before LevelOnly, inside RunLevelOnly.
        /// </summary>
        private void Level2_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", Level2.Label);
            RunLevelOnly("5", 1);
        }

        /// <summary>
        /// Caption gets Level1's current label, then "4" is passed to RunLevelOnly.
        /// </summary>
        private void Level1_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", Level1.Label);
            RunLevelOnly("4", 1);
        }

        /// <summary>
        /// Caption gets LevelAbove1's label, built from registry value level2, then "6" goes to
        /// RunLevelAbove.
        /// </summary>
        private void LevelAbove1_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", LevelAbove1.Label);
            RunLevelAbove("6", 1);
        }

        /// <summary>
        /// Caption gets LevelAbove2's label, built from level3, then "8" goes to RunLevelAbove with
        /// level 2.
        /// </summary>
        private void LevelAbove2_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", LevelAbove2.Label);
            RunLevelAbove("8", 2);
        }

        /// <summary>
        /// Caption gets LevelAbove3's label, built from level4, then "10" goes to RunLevelAbove.
        /// </summary>
        private void LevelAbove3_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("Caption", LevelAbove3.Label);
            RunLevelAbove("10", 3);
        }

        /// <summary>
        /// Passes "12" to RunLevelAbove without writing Caption first, so Caption keeps whatever
        /// the previous level button stored.
        /// </summary>
        private void LevelAbove4_Click(object sender, RibbonControlEventArgs e)
        {
            RunLevelAbove("12", 4);
        }

        /// <summary>
        /// Runs Toggle1Windows from the Views menu, which SheetChange enables only when FD is true.
        /// </summary>
        private void Window1_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("Toggle1Windows",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs Toggle2Windows; like the other window handlers it leaves the ribbon state
        /// unchanged.
        /// </summary>
        private void Window2_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("Toggle2Windows",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs Toggle3Windows from the Views menu.
        /// </summary>
        private void Window3_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("Toggle3Windows",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleArrVertical for the vertical arrangement item of the Views menu.
        /// </summary>
        private void ArrangeV_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ToggleArrVertical",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ToggleArrHorizontal for the horizontal arrangement item of the Views menu.
        /// </summary>
        private void ArrangeH_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ToggleArrHorizontal",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Bound to the Open On This Page checkbox. Its checked state is not passed on; the handler
        /// just runs OpenOnPage.
        /// </summary>
        private void OpenPageCheck_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("OpenOnPage",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SubtotalDrillToggle and refreshes. The button is enabled only while HasSubtotals is
        /// true, meaning a formatted sheet with outline depth above 1.
        /// </summary>
        private void DrillOnOff_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
               thisApplication.Run("SubtotalDrillToggle",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs CreateSubtotalChart and then refreshes; the hidden button2 in the pivot menu has no
        /// handler.
        /// </summary>
        private void SubtotalChart_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("CreateSubtotalChart",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs CreateGrandChart and refreshes; enabled under the same HasSubtotals condition as the
        /// subtotal chart.
        /// </summary>
        private void GrandTotalChart_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("CreateGrandChart",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SetFilter1 from the up-arrow button, which is enabled by FD, and refreshes
        /// afterwards.
        /// </summary>
        private void ArrowUp_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SetFilter1",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SetFilter2 from the down-arrow button, then refreshes the ribbon.
        /// </summary>
        private void ArrowDown_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SetFilter2",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SetFilter0 from the clear-filter button and refreshes; the three filter buttons
        /// differ only in the trailing digit of the macro name.
        /// </summary>
        private void FilterClear_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SetFilter0",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ShowRefreshStatsV from the Key Stats button and refreshes the ribbon afterwards.
        /// </summary>
        private void Stats_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowRefreshStatsV",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ShowHideColumns from the Hide menu and refreshes.
        /// </summary>
        private void ShowHideColumns_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The pivot group's down-arrow also runs ShowHideColumns, the same macro as the Hide menu
        /// item, and then refreshes.
        /// </summary>
        private void PArrowDn_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The pivot group's up-arrow likewise runs ShowHideColumns and refreshes.
        /// </summary>
        private void PArrowUP_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            SheetChange(thisSheet);
           thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ShowHideColumns without a refresh afterwards.
        /// </summary>
        private void PivotWalk_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Left-arrow in the pivot group; runs ShowHideColumns with no ribbon refresh. The
        /// neighbouring RightArrow has no Click handler.
        /// </summary>
        private void LeftArrow_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The button with screen tip Clear Filter runs ShowHideColumns, not one of the SetFilter
        /// macros.
        /// </summary>
        private void PivotAll_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The dollar-sign button runs ShowHideColumns. The decimal buttons beside it have no Click
        /// handlers.
        /// </summary>
        private void Dollar_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideColumns",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs PivotDelete1. The ribbon is not refreshed, so the pivot group stays visible until
        /// the next SheetChange.
        /// </summary>
        private void TableDelete_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("PivotDelete1",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs XPivotFormats from the format-painter button in the pivot group.
        /// </summary>
        private void RefreshPaint_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("XPivotFormats",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

 
        /// <summary>
        /// First of the Calculated Fields items, all in the Features group; it runs AddFields2a.
        /// </summary>
        private void Formula_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2a",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2b for the Aging Period item.
        /// </summary>
        private void Aging_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2b",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The designer wires the ReFormattedDate button to this handler; it runs AddFields2c.
        /// </summary>
        private void ReformattedDate_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2c",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The Percent / Running Total item, named button4, runs AddFields2d.
        /// </summary>
        private void button4_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2d",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2e for the Excel VLookup item, separate from CreateLookup, which the
        /// Settings menu uses.
        /// </summary>
        private void VLookup_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2e",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2h; the menu lists Conditional after ExtractedText, so macro letters do
        /// not follow menu order.
        /// </summary>
        private void Conditional_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2h",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2f for Stacked / Appended Fields.
        /// </summary>
        private void Stacked_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2f",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2g for Extracted Text.
        /// </summary>
        private void ExtractedText_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2g",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs AddFields2i, the last of the AddFields2 letters used by the menu.
        /// </summary>
        private void SpecialGroup_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("AddFields2i",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SavepasteFormula1 to edit a calculated field.
        /// </summary>
        private void EditCalculatedField_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SavepasteFormula1",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditDel2 for the Delete Last item of the calculated-field menu.
        /// </summary>
        private void DeleteLast_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditDel2",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// First item of the Settings menu, which SheetChange enables only when FW is true; runs
        /// EditSpecs.
        /// </summary>
        private void ReportTitles_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditSpecs",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditSettings; compare WorksheetDefaults_Click, which runs EditSettingsD.
        /// </summary>
        private void WorksheetSettings_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditSettings",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditViewPrints from the Settings menu.
        /// </summary>
        private void ViewPrintSettings_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditViewPrints",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditDsc2 to edit field descriptions.
        /// </summary>
        private void EditFieldDescription_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditDsc2",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SetMarginsNow from the page group of the Settings menu.
        /// </summary>
        private void SetDefaultMargins_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SetMarginsNow",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs CopySpec2 for the Page Values item.
        /// </summary>
        private void PageValues_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("CopySpec2",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditGraphic for the Page Graphic item.
        /// </summary>
        private void PageGraphic_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditGraphic",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs SetPageSetup for the Page Format item.
        /// </summary>
        private void PageFormat_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("SetPageSetup",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The save-as-default item runs MergeStylesBack.
        /// </summary>
        private void SaveAsDefaultStyles_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("MergeStylesBack",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The replace-with-default item runs MergeStyles.
        /// </summary>
        private void ReplaceDefaultStyles_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("MergeStyles",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// The reset item runs RestoreMasterTemplate.
        /// </summary>
        private void ResetDefaultStyles_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("RestoreMasterTemplate",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs CreateLookup to build a lookup worksheet.
        /// </summary>
        private void CreateVlookupSheet_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("CreateLookup",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ShowHideVLookupSheets from the Settings menu.
        /// </summary>
        private void ShowHideVlookup_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ShowHideVLookupSheets",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditSettingsD; compare WorksheetSettings_Click, which runs EditSettings.
        /// </summary>
        private void WorksheetDefaults_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditSettingsD",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs EditStyles1 for the colors and fonts item.
        /// </summary>
        private void SetColorsFonts_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditStyles1",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating= true;
        }

        /// <summary>
        /// Runs EditGlobals for Global Defaults.
        /// </summary>
        private void GlobalDefaults_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("EditGlobals",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Runs ChangeWorkbookName, the last macro-backed item in the Settings menu.
        /// </summary>
        private void ModifyWorkbookName_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Application thisApplication = Globals.ThisAddIn.Application;
            object missing = Type.Missing;
            Excel.Worksheet thisSheet = thisApplication.ActiveSheet as Excel.Worksheet;

            try
            {
                thisApplication.Run("ChangeWorkbookName",
                   missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                                       missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            }
            catch
            {

            }
            thisApplication.ScreenUpdating = true;
        }

        /// <summary>
        /// Leaves the box's state for the macros under SetRightClick: "1" when ticked, "0" when not.
        /// </summary>
        private void SetRightClick_Click(object sender, RibbonControlEventArgs e)
        {
            RegistryUtils.WriteRegKey("SetRightClick", SetRightClick.Checked ? "1" : "0");
        }
    }
}
