namespace Xcelerator
{
    partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Xcelerator = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.group1 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.Options = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.RunDemo = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator1 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SecurelyPurchase = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Activate = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SelfRegister = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator2 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Uninstall = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.About = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator3 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Status = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator10 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.OpenPageCheck = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.separator4 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SaveTemplate = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator5 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Convert = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.XceleratorGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.ArrowUp = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ArrowDown = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.FilterClear = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator11 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ViewMenu = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Window1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Window2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Window3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator7 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.ArrangeV = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ArrangeH = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator8 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.EditMenu = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.ReportTitles = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.WorksheetSettings = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ViewPrintSettings = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.EditFieldDescription = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator21 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SetDefaultMargins = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PageValues = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PageGraphic = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PageFormat = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator22 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SaveAsDefaultStyles = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ReplaceDefaultStyles = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ResetDefaultStyles = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator23 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.CreateVlookupSheet = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ShowHideVlookup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator24 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.WorksheetDefaults = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SetColorsFonts = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.GlobalDefaults = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ModifyWorkbookName = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator25 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.SetRightClick = new Microsoft.Office.Tools.Ribbon.RibbonCheckBox();
            this.PivotMenu = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Pivot = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator15 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.button2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.button1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.button5 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator12 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.PivotGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.PivotAll = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PArrowUP = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PArrowDn = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator16 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.PivotWalk = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.LeftArrow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.RightArrow = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator17 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.RefreshPaint = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PivotOptions = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.PivotChart = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.separator18 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Dollar = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DecimalDecrease = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DecimalIncrease = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator19 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.TableDelete = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.featuresgroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.Order = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.menu1 = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Hide = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ShowHideColumns = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator13 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.CalcMenu = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Formula = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Aging = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ReFormattedDate = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.button4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.VLookup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Stacked = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.ExtractedText = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Conditional = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SpecialGroup = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator20 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.EditCalculatedField = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.DeleteLast = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator14 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.Chart = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Stats = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SubtotalGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.Subtotal = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Off = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SubtotalDelete = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator6 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.LevelsandAbove = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.LevelAbove1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.LevelAbove2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.LevelAbove3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.LevelAbove4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.LevelsOnly = new Microsoft.Office.Tools.Ribbon.RibbonMenu();
            this.Level1 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level2 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level3 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Level4 = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.separator9 = new Microsoft.Office.Tools.Ribbon.RibbonSeparator();
            this.DrillOnOff = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.SubtotalChart = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.GrandTotalChart = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.PauseGroup = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.Pause = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.Xcelerator.SuspendLayout();
            this.group1.SuspendLayout();
            this.XceleratorGroup.SuspendLayout();
            this.PivotGroup.SuspendLayout();
            this.featuresgroup.SuspendLayout();
            this.SubtotalGroup.SuspendLayout();
            this.PauseGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Xcelerator
            // 
            this.Xcelerator.Groups.Add(this.group1);
            this.Xcelerator.Groups.Add(this.XceleratorGroup);
            this.Xcelerator.Groups.Add(this.PivotGroup);
            this.Xcelerator.Groups.Add(this.featuresgroup);
            this.Xcelerator.Groups.Add(this.SubtotalGroup);
            this.Xcelerator.Groups.Add(this.PauseGroup);
            this.Xcelerator.KeyTip = "UZ";
            this.Xcelerator.Label = "Xcelerator";
            this.Xcelerator.Name = "Xcelerator";
            // 
            // group1
            // 
            this.group1.Items.Add(this.Options);
            this.group1.Items.Add(this.separator4);
            this.group1.Items.Add(this.SaveTemplate);
            this.group1.Items.Add(this.separator5);
            this.group1.Items.Add(this.Convert);
            this.group1.Label = "Options";
            this.group1.Name = "group1";
            // 
            // Options
            // 
            this.Options.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Options.Items.Add(this.RunDemo);
            this.Options.Items.Add(this.separator1);
            this.Options.Items.Add(this.SecurelyPurchase);
            this.Options.Items.Add(this.Activate);
            this.Options.Items.Add(this.SelfRegister);
            this.Options.Items.Add(this.separator2);
            this.Options.Items.Add(this.Uninstall);
            this.Options.Items.Add(this.About);
            this.Options.Items.Add(this.separator3);
            this.Options.Items.Add(this.Status);
            this.Options.Items.Add(this.separator10);
            this.Options.Items.Add(this.OpenPageCheck);
            this.Options.Label = "Xcelerator Options";
            this.Options.Name = "Options";
            this.Options.OfficeImageId = "X";
            this.Options.ShowImage = true;
            // 
            // RunDemo
            // 
            this.RunDemo.Description = "Run Demo Work";
            this.RunDemo.Label = "Run Demo Workbook";
            this.RunDemo.Name = "RunDemo";
            this.RunDemo.ShowImage = true;
            this.RunDemo.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RunDemo_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // SecurelyPurchase
            // 
            this.SecurelyPurchase.Label = "Securely Purchase";
            this.SecurelyPurchase.Name = "SecurelyPurchase";
            this.SecurelyPurchase.ShowImage = true;
            this.SecurelyPurchase.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SecurelyPurchase_Click);
            // 
            // Activate
            // 
            this.Activate.Label = "Activate / Re-Register";
            this.Activate.Name = "Activate";
            this.Activate.ShowImage = true;
            this.Activate.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Activate_Click);
            // 
            // SelfRegister
            // 
            this.SelfRegister.Label = "Self Register";
            this.SelfRegister.Name = "SelfRegister";
            this.SelfRegister.ShowImage = true;
            this.SelfRegister.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SelfRegister_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // Uninstall
            // 
            this.Uninstall.Label = "Complete Uninstall";
            this.Uninstall.Name = "Uninstall";
            this.Uninstall.ShowImage = true;
            this.Uninstall.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Uninstall_Click);
            // 
            // About
            // 
            this.About.Label = "About Xcelerator";
            this.About.Name = "About";
            this.About.ShowImage = true;
            this.About.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.About_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            // 
            // Status
            // 
            this.Status.Enabled = false;
            this.Status.Label = "Status:";
            this.Status.Name = "Status";
            this.Status.ShowImage = true;
            this.Status.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Status_Click);
            // 
            // separator10
            // 
            this.separator10.Name = "separator10";
            // 
            // OpenPageCheck
            // 
            this.OpenPageCheck.Label = "Open On This Page";
            this.OpenPageCheck.Name = "OpenPageCheck";
            this.OpenPageCheck.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.OpenPageCheck_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            // 
            // SaveTemplate
            // 
            this.SaveTemplate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.SaveTemplate.Enabled = false;
            this.SaveTemplate.Label = "Save Template";
            this.SaveTemplate.Name = "SaveTemplate";
            this.SaveTemplate.OfficeImageId = "FileSaveAs";
            this.SaveTemplate.ScreenTip = "Save Xcelerator Template";
            this.SaveTemplate.ShowImage = true;
            this.SaveTemplate.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SaveTemplate_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            // 
            // Convert
            // 
            this.Convert.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Convert.Label = "Convert to Xcelerator";
            this.Convert.Name = "Convert";
            this.Convert.OfficeImageId = "Recurrence";
            this.Convert.ShowImage = true;
            this.Convert.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Convert_Click);
            // 
            // XceleratorGroup
            // 
            this.XceleratorGroup.Items.Add(this.ArrowUp);
            this.XceleratorGroup.Items.Add(this.ArrowDown);
            this.XceleratorGroup.Items.Add(this.FilterClear);
            this.XceleratorGroup.Items.Add(this.separator11);
            this.XceleratorGroup.Items.Add(this.ViewMenu);
            this.XceleratorGroup.Items.Add(this.EditMenu);
            this.XceleratorGroup.Items.Add(this.PivotMenu);
            this.XceleratorGroup.Items.Add(this.separator12);
            this.XceleratorGroup.Label = "Xcelerator Options";
            this.XceleratorGroup.Name = "XceleratorGroup";
            this.XceleratorGroup.Visible = false;
            // 
            // ArrowUp
            // 
            this.ArrowUp.Label = " ";
            this.ArrowUp.Name = "ArrowUp";
            this.ArrowUp.OfficeImageId = "UpArrow2";
            this.ArrowUp.ShowImage = true;
            this.ArrowUp.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ArrowUp_Click);
            // 
            // ArrowDown
            // 
            this.ArrowDown.Label = " ";
            this.ArrowDown.Name = "ArrowDown";
            this.ArrowDown.OfficeImageId = "DownArrow2";
            this.ArrowDown.ShowImage = true;
            this.ArrowDown.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ArrowDown_Click);
            // 
            // FilterClear
            // 
            this.FilterClear.Label = " ";
            this.FilterClear.Name = "FilterClear";
            this.FilterClear.OfficeImageId = "FilterClearAllFilters";
            this.FilterClear.ShowImage = true;
            this.FilterClear.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.FilterClear_Click);
            // 
            // separator11
            // 
            this.separator11.Name = "separator11";
            // 
            // ViewMenu
            // 
            this.ViewMenu.Items.Add(this.Window1);
            this.ViewMenu.Items.Add(this.Window2);
            this.ViewMenu.Items.Add(this.Window3);
            this.ViewMenu.Items.Add(this.separator7);
            this.ViewMenu.Items.Add(this.ArrangeV);
            this.ViewMenu.Items.Add(this.ArrangeH);
            this.ViewMenu.Items.Add(this.separator8);
            this.ViewMenu.Label = "Views";
            this.ViewMenu.Name = "ViewMenu";
            this.ViewMenu.OfficeImageId = "V";
            this.ViewMenu.ShowImage = true;
            // 
            // Window1
            // 
            this.Window1.Label = "1 Window";
            this.Window1.Name = "Window1";
            this.Window1.ShowImage = true;
            this.Window1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Window1_Click);
            // 
            // Window2
            // 
            this.Window2.Label = "2 Window";
            this.Window2.Name = "Window2";
            this.Window2.ShowImage = true;
            this.Window2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Window2_Click);
            // 
            // Window3
            // 
            this.Window3.Label = "3 Window";
            this.Window3.Name = "Window3";
            this.Window3.ShowImage = true;
            this.Window3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Window3_Click);
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            // 
            // ArrangeV
            // 
            this.ArrangeV.Label = "Arrange Windows Verically";
            this.ArrangeV.Name = "ArrangeV";
            this.ArrangeV.ShowImage = true;
            this.ArrangeV.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ArrangeV_Click);
            // 
            // ArrangeH
            // 
            this.ArrangeH.Label = "Arrange Windows Horizontally";
            this.ArrangeH.Name = "ArrangeH";
            this.ArrangeH.ShowImage = true;
            this.ArrangeH.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ArrangeH_Click);
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            // 
            // EditMenu
            // 
            this.EditMenu.Items.Add(this.ReportTitles);
            this.EditMenu.Items.Add(this.WorksheetSettings);
            this.EditMenu.Items.Add(this.ViewPrintSettings);
            this.EditMenu.Items.Add(this.EditFieldDescription);
            this.EditMenu.Items.Add(this.separator21);
            this.EditMenu.Items.Add(this.SetDefaultMargins);
            this.EditMenu.Items.Add(this.PageValues);
            this.EditMenu.Items.Add(this.PageGraphic);
            this.EditMenu.Items.Add(this.PageFormat);
            this.EditMenu.Items.Add(this.separator22);
            this.EditMenu.Items.Add(this.SaveAsDefaultStyles);
            this.EditMenu.Items.Add(this.ReplaceDefaultStyles);
            this.EditMenu.Items.Add(this.ResetDefaultStyles);
            this.EditMenu.Items.Add(this.separator23);
            this.EditMenu.Items.Add(this.CreateVlookupSheet);
            this.EditMenu.Items.Add(this.ShowHideVlookup);
            this.EditMenu.Items.Add(this.separator24);
            this.EditMenu.Items.Add(this.WorksheetDefaults);
            this.EditMenu.Items.Add(this.SetColorsFonts);
            this.EditMenu.Items.Add(this.GlobalDefaults);
            this.EditMenu.Items.Add(this.ModifyWorkbookName);
            this.EditMenu.Items.Add(this.separator25);
            this.EditMenu.Items.Add(this.SetRightClick);
            this.EditMenu.Label = "Settings";
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.OfficeImageId = "E";
            this.EditMenu.ScreenTip = "Edit Settings";
            this.EditMenu.ShowImage = true;
            // 
            // ReportTitles
            // 
            this.ReportTitles.Label = "Report Titles";
            this.ReportTitles.Name = "ReportTitles";
            this.ReportTitles.ShowImage = true;
            this.ReportTitles.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ReportTitles_Click);
            // 
            // WorksheetSettings
            // 
            this.WorksheetSettings.Label = "Worksheet Settings";
            this.WorksheetSettings.Name = "WorksheetSettings";
            this.WorksheetSettings.ShowImage = true;
            this.WorksheetSettings.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.WorksheetSettings_Click);
            // 
            // ViewPrintSettings
            // 
            this.ViewPrintSettings.Label = "View / Print Settings";
            this.ViewPrintSettings.Name = "ViewPrintSettings";
            this.ViewPrintSettings.ShowImage = true;
            this.ViewPrintSettings.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ViewPrintSettings_Click);
            // 
            // EditFieldDescription
            // 
            this.EditFieldDescription.Label = "Edit Field Descriptions";
            this.EditFieldDescription.Name = "EditFieldDescription";
            this.EditFieldDescription.ShowImage = true;
            this.EditFieldDescription.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.EditFieldDescription_Click);
            // 
            // separator21
            // 
            this.separator21.Name = "separator21";
            // 
            // SetDefaultMargins
            // 
            this.SetDefaultMargins.Label = "Set Default Margins";
            this.SetDefaultMargins.Name = "SetDefaultMargins";
            this.SetDefaultMargins.ShowImage = true;
            this.SetDefaultMargins.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetDefaultMargins_Click);
            // 
            // PageValues
            // 
            this.PageValues.Label = "Page Values";
            this.PageValues.Name = "PageValues";
            this.PageValues.ShowImage = true;
            this.PageValues.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PageValues_Click);
            // 
            // PageGraphic
            // 
            this.PageGraphic.Label = "Page Graphic";
            this.PageGraphic.Name = "PageGraphic";
            this.PageGraphic.ShowImage = true;
            this.PageGraphic.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PageGraphic_Click);
            // 
            // PageFormat
            // 
            this.PageFormat.Label = "Page Format";
            this.PageFormat.Name = "PageFormat";
            this.PageFormat.ShowImage = true;
            this.PageFormat.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PageFormat_Click);
            // 
            // separator22
            // 
            this.separator22.Name = "separator22";
            // 
            // SaveAsDefaultStyles
            // 
            this.SaveAsDefaultStyles.Label = "Save as Default Styles / Page Setup";
            this.SaveAsDefaultStyles.Name = "SaveAsDefaultStyles";
            this.SaveAsDefaultStyles.ShowImage = true;
            this.SaveAsDefaultStyles.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SaveAsDefaultStyles_Click);
            // 
            // ReplaceDefaultStyles
            // 
            this.ReplaceDefaultStyles.Label = "Replace with Default Styles / Page Setup";
            this.ReplaceDefaultStyles.Name = "ReplaceDefaultStyles";
            this.ReplaceDefaultStyles.ShowImage = true;
            this.ReplaceDefaultStyles.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ReplaceDefaultStyles_Click);
            // 
            // ResetDefaultStyles
            // 
            this.ResetDefaultStyles.Label = "Reset Default Styles / Page Setup";
            this.ResetDefaultStyles.Name = "ResetDefaultStyles";
            this.ResetDefaultStyles.ShowImage = true;
            this.ResetDefaultStyles.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ResetDefaultStyles_Click);
            // 
            // separator23
            // 
            this.separator23.Name = "separator23";
            // 
            // CreateVlookupSheet
            // 
            this.CreateVlookupSheet.Label = "Create VLookup Worksheet";
            this.CreateVlookupSheet.Name = "CreateVlookupSheet";
            this.CreateVlookupSheet.ShowImage = true;
            this.CreateVlookupSheet.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.CreateVlookupSheet_Click);
            // 
            // ShowHideVlookup
            // 
            this.ShowHideVlookup.Label = "Show / Hide VLookup Data";
            this.ShowHideVlookup.Name = "ShowHideVlookup";
            this.ShowHideVlookup.ShowImage = true;
            this.ShowHideVlookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ShowHideVlookup_Click);
            // 
            // separator24
            // 
            this.separator24.Name = "separator24";
            // 
            // WorksheetDefaults
            // 
            this.WorksheetDefaults.Label = "Worksheet Defaults";
            this.WorksheetDefaults.Name = "WorksheetDefaults";
            this.WorksheetDefaults.ShowImage = true;
            this.WorksheetDefaults.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.WorksheetDefaults_Click);
            // 
            // SetColorsFonts
            // 
            this.SetColorsFonts.Label = "Set Colors && Fonts";
            this.SetColorsFonts.Name = "SetColorsFonts";
            this.SetColorsFonts.ShowImage = true;
            this.SetColorsFonts.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetColorsFonts_Click);
            // 
            // GlobalDefaults
            // 
            this.GlobalDefaults.Label = "Global Defaults";
            this.GlobalDefaults.Name = "GlobalDefaults";
            this.GlobalDefaults.ShowImage = true;
            this.GlobalDefaults.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.GlobalDefaults_Click);
            // 
            // ModifyWorkbookName
            // 
            this.ModifyWorkbookName.Label = "Modify Workbook Name";
            this.ModifyWorkbookName.Name = "ModifyWorkbookName";
            this.ModifyWorkbookName.ShowImage = true;
            this.ModifyWorkbookName.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ModifyWorkbookName_Click);
            // 
            // separator25
            // 
            this.separator25.Name = "separator25";
            // 
            // SetRightClick
            // 
            this.SetRightClick.Label = "Full Right Click in FormattedData Sheet";
            this.SetRightClick.Name = "SetRightClick";
            this.SetRightClick.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SetRightClick_Click);
            // 
            // PivotMenu
            // 
            this.PivotMenu.Items.Add(this.Pivot);
            this.PivotMenu.Items.Add(this.separator15);
            this.PivotMenu.Items.Add(this.button2);
            this.PivotMenu.Items.Add(this.button1);
            this.PivotMenu.Items.Add(this.button5);
            this.PivotMenu.ItemSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.PivotMenu.Label = "Pivot Table";
            this.PivotMenu.Name = "PivotMenu";
            this.PivotMenu.OfficeImageId = "ViewsPivotTableView";
            this.PivotMenu.ShowImage = true;
            // 
            // Pivot
            // 
            this.Pivot.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Pivot.Label = "Pivot";
            this.Pivot.Name = "Pivot";
            this.Pivot.OfficeImageId = "ViewsPivotTableView";
            this.Pivot.ShowImage = true;
            this.Pivot.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Pivot_Click);
            // 
            // separator15
            // 
            this.separator15.Name = "separator15";
            // 
            // button2
            // 
            this.button2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button2.Label = "button2";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            this.button2.Visible = false;
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Label = "button1";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Visible = false;
            // 
            // button5
            // 
            this.button5.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button5.Label = "button5";
            this.button5.Name = "button5";
            this.button5.ShowImage = true;
            this.button5.Visible = false;
            // 
            // separator12
            // 
            this.separator12.Name = "separator12";
            // 
            // PivotGroup
            // 
            this.PivotGroup.Items.Add(this.PivotAll);
            this.PivotGroup.Items.Add(this.PArrowUP);
            this.PivotGroup.Items.Add(this.PArrowDn);
            this.PivotGroup.Items.Add(this.separator16);
            this.PivotGroup.Items.Add(this.PivotWalk);
            this.PivotGroup.Items.Add(this.LeftArrow);
            this.PivotGroup.Items.Add(this.RightArrow);
            this.PivotGroup.Items.Add(this.separator17);
            this.PivotGroup.Items.Add(this.RefreshPaint);
            this.PivotGroup.Items.Add(this.PivotOptions);
            this.PivotGroup.Items.Add(this.PivotChart);
            this.PivotGroup.Items.Add(this.separator18);
            this.PivotGroup.Items.Add(this.Dollar);
            this.PivotGroup.Items.Add(this.DecimalDecrease);
            this.PivotGroup.Items.Add(this.DecimalIncrease);
            this.PivotGroup.Items.Add(this.separator19);
            this.PivotGroup.Items.Add(this.TableDelete);
            this.PivotGroup.Label = "PIvotTable Options";
            this.PivotGroup.Name = "PivotGroup";
            this.PivotGroup.Visible = false;
            // 
            // PivotAll
            // 
            this.PivotAll.Label = " ";
            this.PivotAll.Name = "PivotAll";
            this.PivotAll.OfficeImageId = "A";
            this.PivotAll.ScreenTip = "Clear Filter";
            this.PivotAll.ShowImage = true;
            this.PivotAll.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PivotAll_Click);
            // 
            // PArrowUP
            // 
            this.PArrowUP.Label = " ";
            this.PArrowUP.Name = "PArrowUP";
            this.PArrowUP.OfficeImageId = "UpArrow2";
            this.PArrowUP.ShowImage = true;
            this.PArrowUP.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PArrowUP_Click);
            // 
            // PArrowDn
            // 
            this.PArrowDn.Label = " ";
            this.PArrowDn.Name = "PArrowDn";
            this.PArrowDn.OfficeImageId = "DownArrow2";
            this.PArrowDn.ShowImage = true;
            this.PArrowDn.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PArrowDn_Click);
            // 
            // separator16
            // 
            this.separator16.Name = "separator16";
            // 
            // PivotWalk
            // 
            this.PivotWalk.Label = " ";
            this.PivotWalk.Name = "PivotWalk";
            this.PivotWalk.OfficeImageId = "W";
            this.PivotWalk.ShowImage = true;
            this.PivotWalk.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.PivotWalk_Click);
            // 
            // LeftArrow
            // 
            this.LeftArrow.Label = " ";
            this.LeftArrow.Name = "LeftArrow";
            this.LeftArrow.OfficeImageId = "LeftArrow2";
            this.LeftArrow.ShowImage = true;
            this.LeftArrow.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.LeftArrow_Click);
            // 
            // RightArrow
            // 
            this.RightArrow.Label = " ";
            this.RightArrow.Name = "RightArrow";
            this.RightArrow.OfficeImageId = "RightArrow2";
            this.RightArrow.ShowImage = true;
            // 
            // separator17
            // 
            this.separator17.Name = "separator17";
            // 
            // RefreshPaint
            // 
            this.RefreshPaint.Label = " ";
            this.RefreshPaint.Name = "RefreshPaint";
            this.RefreshPaint.OfficeImageId = "FormatPainter";
            this.RefreshPaint.ShowImage = true;
            this.RefreshPaint.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.RefreshPaint_Click);
            // 
            // PivotOptions
            // 
            this.PivotOptions.Label = " ";
            this.PivotOptions.Name = "PivotOptions";
            this.PivotOptions.OfficeImageId = "ViewsPivotTableView";
            this.PivotOptions.ShowImage = true;
            // 
            // PivotChart
            // 
            this.PivotChart.Label = " ";
            this.PivotChart.Name = "PivotChart";
            this.PivotChart.OfficeImageId = "GroupChartStyles";
            this.PivotChart.ScreenTip = "ChartOptions";
            this.PivotChart.ShowImage = true;
            // 
            // separator18
            // 
            this.separator18.Name = "separator18";
            // 
            // Dollar
            // 
            this.Dollar.Label = " ";
            this.Dollar.Name = "Dollar";
            this.Dollar.OfficeImageId = "DollarSign";
            this.Dollar.ShowImage = true;
            this.Dollar.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Dollar_Click);
            // 
            // DecimalDecrease
            // 
            this.DecimalDecrease.Label = " ";
            this.DecimalDecrease.Name = "DecimalDecrease";
            this.DecimalDecrease.OfficeImageId = "DecimalsDecrease";
            this.DecimalDecrease.ShowImage = true;
            // 
            // DecimalIncrease
            // 
            this.DecimalIncrease.Label = " ";
            this.DecimalIncrease.Name = "DecimalIncrease";
            this.DecimalIncrease.OfficeImageId = "DecimalsIncrease";
            this.DecimalIncrease.ShowImage = true;
            // 
            // separator19
            // 
            this.separator19.Name = "separator19";
            // 
            // TableDelete
            // 
            this.TableDelete.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.TableDelete.Label = "Delete PivotTable";
            this.TableDelete.Name = "TableDelete";
            this.TableDelete.OfficeImageId = "TableDelete";
            this.TableDelete.ShowImage = true;
            this.TableDelete.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.TableDelete_Click);
            // 
            // featuresgroup
            // 
            this.featuresgroup.Items.Add(this.Order);
            this.featuresgroup.Items.Add(this.menu1);
            this.featuresgroup.Items.Add(this.separator13);
            this.featuresgroup.Items.Add(this.CalcMenu);
            this.featuresgroup.Items.Add(this.separator14);
            this.featuresgroup.Items.Add(this.Chart);
            this.featuresgroup.Items.Add(this.Stats);
            this.featuresgroup.Label = "Features";
            this.featuresgroup.Name = "featuresgroup";
            this.featuresgroup.Visible = false;
            // 
            // Order
            // 
            this.Order.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Order.Label = "Re-Order";
            this.Order.Name = "Order";
            this.Order.OfficeImageId = "Redo";
            this.Order.ShowImage = true;
            this.Order.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Order_Click);
            // 
            // menu1
            // 
            this.menu1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu1.Items.Add(this.Hide);
            this.menu1.Items.Add(this.ShowHideColumns);
            this.menu1.Label = "Hide";
            this.menu1.Name = "menu1";
            this.menu1.OfficeImageId = "H";
            this.menu1.ShowImage = true;
            // 
            // Hide
            // 
            this.Hide.Label = "Select Columns to Hide";
            this.Hide.Name = "Hide";
            this.Hide.OfficeImageId = "H";
            this.Hide.ShowImage = true;
            this.Hide.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Hide_Click);
            // 
            // ShowHideColumns
            // 
            this.ShowHideColumns.Label = "Show / Hide Hidden Columns";
            this.ShowHideColumns.Name = "ShowHideColumns";
            this.ShowHideColumns.ShowImage = true;
            this.ShowHideColumns.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ShowHideColumns_Click);
            // 
            // separator13
            // 
            this.separator13.Name = "separator13";
            // 
            // CalcMenu
            // 
            this.CalcMenu.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.CalcMenu.Items.Add(this.Formula);
            this.CalcMenu.Items.Add(this.Aging);
            this.CalcMenu.Items.Add(this.ReFormattedDate);
            this.CalcMenu.Items.Add(this.button4);
            this.CalcMenu.Items.Add(this.VLookup);
            this.CalcMenu.Items.Add(this.Stacked);
            this.CalcMenu.Items.Add(this.ExtractedText);
            this.CalcMenu.Items.Add(this.Conditional);
            this.CalcMenu.Items.Add(this.SpecialGroup);
            this.CalcMenu.Items.Add(this.separator20);
            this.CalcMenu.Items.Add(this.EditCalculatedField);
            this.CalcMenu.Items.Add(this.DeleteLast);
            this.CalcMenu.Label = "Calculated Fields";
            this.CalcMenu.Name = "CalcMenu";
            this.CalcMenu.OfficeImageId = "FunctionWizard";
            this.CalcMenu.ShowImage = true;
            // 
            // Formula
            // 
            this.Formula.Label = "Excel Formula";
            this.Formula.Name = "Formula";
            this.Formula.OfficeImageId = "FunctionWizard";
            this.Formula.ShowImage = true;
            this.Formula.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Formula_Click);
            // 
            // Aging
            // 
            this.Aging.Label = "Aging Period";
            this.Aging.Name = "Aging";
            this.Aging.ShowImage = true;
            this.Aging.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Aging_Click);
            // 
            // ReFormattedDate
            // 
            this.ReFormattedDate.Label = "Re-Formatted Date";
            this.ReFormattedDate.Name = "ReFormattedDate";
            this.ReFormattedDate.ShowImage = true;
            this.ReFormattedDate.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ReformattedDate_Click);
            // 
            // button4
            // 
            this.button4.Label = "Percent / Running Total";
            this.button4.Name = "button4";
            this.button4.ShowImage = true;
            this.button4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.button4_Click);
            // 
            // VLookup
            // 
            this.VLookup.Label = "Excel VLookup";
            this.VLookup.Name = "VLookup";
            this.VLookup.ShowImage = true;
            this.VLookup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.VLookup_Click);
            // 
            // Stacked
            // 
            this.Stacked.Label = "Stacked / Appended Fields";
            this.Stacked.Name = "Stacked";
            this.Stacked.ShowImage = true;
            this.Stacked.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Stacked_Click);
            // 
            // ExtractedText
            // 
            this.ExtractedText.Label = "Extracted Text";
            this.ExtractedText.Name = "ExtractedText";
            this.ExtractedText.ShowImage = true;
            this.ExtractedText.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.ExtractedText_Click);
            // 
            // Conditional
            // 
            this.Conditional.Label = "Conditional Negative";
            this.Conditional.Name = "Conditional";
            this.Conditional.ShowImage = true;
            this.Conditional.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Conditional_Click);
            // 
            // SpecialGroup
            // 
            this.SpecialGroup.Label = "Special Group";
            this.SpecialGroup.Name = "SpecialGroup";
            this.SpecialGroup.ShowImage = true;
            this.SpecialGroup.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SpecialGroup_Click);
            // 
            // separator20
            // 
            this.separator20.Name = "separator20";
            // 
            // EditCalculatedField
            // 
            this.EditCalculatedField.Label = "Edit Calculated Field";
            this.EditCalculatedField.Name = "EditCalculatedField";
            this.EditCalculatedField.ShowImage = true;
            this.EditCalculatedField.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.EditCalculatedField_Click);
            // 
            // DeleteLast
            // 
            this.DeleteLast.Label = "Delete Last Calculated ield";
            this.DeleteLast.Name = "DeleteLast";
            this.DeleteLast.ShowImage = true;
            this.DeleteLast.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DeleteLast_Click);
            // 
            // separator14
            // 
            this.separator14.Name = "separator14";
            // 
            // Chart
            // 
            this.Chart.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Chart.Label = "Chart";
            this.Chart.Name = "Chart";
            this.Chart.OfficeImageId = "GroupChartStyles";
            this.Chart.ShowImage = true;
            this.Chart.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Chart_Click);
            // 
            // Stats
            // 
            this.Stats.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Stats.Label = "Key Stats";
            this.Stats.Name = "Stats";
            this.Stats.OfficeImageId = "S";
            this.Stats.ShowImage = true;
            this.Stats.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Stats_Click);
            // 
            // SubtotalGroup
            // 
            this.SubtotalGroup.Items.Add(this.Subtotal);
            this.SubtotalGroup.Items.Add(this.Off);
            this.SubtotalGroup.Items.Add(this.SubtotalDelete);
            this.SubtotalGroup.Items.Add(this.separator6);
            this.SubtotalGroup.Items.Add(this.LevelsandAbove);
            this.SubtotalGroup.Items.Add(this.LevelsOnly);
            this.SubtotalGroup.Items.Add(this.separator9);
            this.SubtotalGroup.Items.Add(this.DrillOnOff);
            this.SubtotalGroup.Items.Add(this.SubtotalChart);
            this.SubtotalGroup.Items.Add(this.GrandTotalChart);
            this.SubtotalGroup.Label = "Subtotals";
            this.SubtotalGroup.Name = "SubtotalGroup";
            this.SubtotalGroup.Visible = false;
            // 
            // Subtotal
            // 
            this.Subtotal.Label = "Subtotal";
            this.Subtotal.Name = "Subtotal";
            this.Subtotal.OfficeImageId = "AutoSum";
            this.Subtotal.ShowImage = true;
            this.Subtotal.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Subtotal_Click);
            // 
            // Off
            // 
            this.Off.Enabled = false;
            this.Off.Label = "Off";
            this.Off.Name = "Off";
            this.Off.OfficeImageId = "PersonaStatusBusy";
            this.Off.ShowImage = true;
            this.Off.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SubONoff_Click);
            // 
            // SubtotalDelete
            // 
            this.SubtotalDelete.Enabled = false;
            this.SubtotalDelete.Label = "Remove";
            this.SubtotalDelete.Name = "SubtotalDelete";
            this.SubtotalDelete.OfficeImageId = "Delete";
            this.SubtotalDelete.ShowImage = true;
            this.SubtotalDelete.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SubtotalDelete_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            // 
            // LevelsandAbove
            // 
            this.LevelsandAbove.Enabled = false;
            this.LevelsandAbove.Items.Add(this.LevelAbove1);
            this.LevelsandAbove.Items.Add(this.LevelAbove2);
            this.LevelsandAbove.Items.Add(this.LevelAbove3);
            this.LevelsandAbove.Items.Add(this.LevelAbove4);
            this.LevelsandAbove.Label = "Levels Above";
            this.LevelsandAbove.Name = "LevelsandAbove";
            // 
            // LevelAbove1
            // 
            this.LevelAbove1.Label = "Level Above1";
            this.LevelAbove1.Name = "LevelAbove1";
            this.LevelAbove1.ShowImage = true;
            this.LevelAbove1.Visible = false;
            this.LevelAbove1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.LevelAbove1_Click);
            // 
            // LevelAbove2
            // 
            this.LevelAbove2.Label = "LevelAbove2";
            this.LevelAbove2.Name = "LevelAbove2";
            this.LevelAbove2.ShowImage = true;
            this.LevelAbove2.Visible = false;
            this.LevelAbove2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.LevelAbove2_Click);
            // 
            // LevelAbove3
            // 
            this.LevelAbove3.Label = "LevelAbove3";
            this.LevelAbove3.Name = "LevelAbove3";
            this.LevelAbove3.ShowImage = true;
            this.LevelAbove3.Visible = false;
            this.LevelAbove3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.LevelAbove3_Click);
            // 
            // LevelAbove4
            // 
            this.LevelAbove4.Label = "LevelAbove4";
            this.LevelAbove4.Name = "LevelAbove4";
            this.LevelAbove4.ShowImage = true;
            this.LevelAbove4.Visible = false;
            this.LevelAbove4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.LevelAbove4_Click);
            // 
            // LevelsOnly
            // 
            this.LevelsOnly.Enabled = false;
            this.LevelsOnly.Items.Add(this.Level1);
            this.LevelsOnly.Items.Add(this.Level2);
            this.LevelsOnly.Items.Add(this.Level3);
            this.LevelsOnly.Items.Add(this.Level4);
            this.LevelsOnly.Label = "Level Only";
            this.LevelsOnly.Name = "LevelsOnly";
            // 
            // Level1
            // 
            this.Level1.Label = "Level1";
            this.Level1.Name = "Level1";
            this.Level1.ShowImage = true;
            this.Level1.Visible = false;
            this.Level1.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level1_Click);
            // 
            // Level2
            // 
            this.Level2.Label = "Level2";
            this.Level2.Name = "Level2";
            this.Level2.ShowImage = true;
            this.Level2.Visible = false;
            this.Level2.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level2_Click);
            // 
            // Level3
            // 
            this.Level3.Label = "Level3";
            this.Level3.Name = "Level3";
            this.Level3.ShowImage = true;
            this.Level3.Visible = false;
            this.Level3.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level3_Click);
            // 
            // Level4
            // 
            this.Level4.Label = "Level4";
            this.Level4.Name = "Level4";
            this.Level4.ShowImage = true;
            this.Level4.Visible = false;
            this.Level4.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Level4_Click);
            // 
            // separator9
            // 
            this.separator9.Name = "separator9";
            // 
            // DrillOnOff
            // 
            this.DrillOnOff.Label = "Drill(s)";
            this.DrillOnOff.Name = "DrillOnOff";
            this.DrillOnOff.OfficeImageId = "DrillInto";
            this.DrillOnOff.ShowImage = true;
            this.DrillOnOff.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.DrillOnOff_Click);
            // 
            // SubtotalChart
            // 
            this.SubtotalChart.Label = "Subtotal";
            this.SubtotalChart.Name = "SubtotalChart";
            this.SubtotalChart.OfficeImageId = "ChartChangeType";
            this.SubtotalChart.ShowImage = true;
            this.SubtotalChart.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.SubtotalChart_Click);
            // 
            // GrandTotalChart
            // 
            this.GrandTotalChart.Label = "Grand Total";
            this.GrandTotalChart.Name = "GrandTotalChart";
            this.GrandTotalChart.OfficeImageId = "ChartTypePieInsertGallery";
            this.GrandTotalChart.ShowImage = true;
            this.GrandTotalChart.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.GrandTotalChart_Click);
            // 
            // PauseGroup
            // 
            this.PauseGroup.Items.Add(this.Pause);
            this.PauseGroup.Label = "Pause ";
            this.PauseGroup.Name = "PauseGroup";
            // 
            // Pause
            // 
            this.Pause.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Pause.Label = "Pause ";
            this.Pause.Name = "Pause";
            this.Pause.OfficeImageId = "P";
            this.Pause.ShowImage = true;
            this.Pause.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.Pause_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.Xcelerator);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.Ribbon1_Load);
            this.Xcelerator.ResumeLayout(false);
            this.Xcelerator.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.XceleratorGroup.ResumeLayout(false);
            this.XceleratorGroup.PerformLayout();
            this.PivotGroup.ResumeLayout(false);
            this.PivotGroup.PerformLayout();
            this.featuresgroup.ResumeLayout(false);
            this.featuresgroup.PerformLayout();
            this.SubtotalGroup.ResumeLayout(false);
            this.SubtotalGroup.PerformLayout();
            this.PauseGroup.ResumeLayout(false);
            this.PauseGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab Xcelerator;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu Options;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RunDemo;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Uninstall;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SecurelyPurchase;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Activate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SelfRegister;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton About;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Status;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Convert;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator4;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup XceleratorGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Pause;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SaveTemplate;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup PauseGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu EditMenu;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu ViewMenu;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Window1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReportTitles;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup featuresgroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Hide;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Order;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Chart;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Pivot;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu CalcMenu;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Formula;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup SubtotalGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Subtotal;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Off;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SubtotalDelete;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator6;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu LevelsandAbove;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu LevelsOnly;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LevelAbove1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LevelAbove2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LevelAbove3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LevelAbove4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Level1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Level2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Level3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Level4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Window2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Window3;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ArrangeV;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ArrangeH;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox OpenPageCheck;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator8;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DrillOnOff;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SubtotalChart;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GrandTotalChart;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Stats;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ArrowUp;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ArrowDown;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton FilterClear;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator11;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator12;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator13;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator14;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ShowHideColumns;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu PivotMenu;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator15;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup PivotGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PivotAll;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PArrowUP;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PArrowDn;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator16;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton LeftArrow;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PivotWalk;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RightArrow;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator17;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton RefreshPaint;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Dollar;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator18;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu PivotOptions;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu PivotChart;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DecimalDecrease;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DecimalIncrease;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator19;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton TableDelete;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Aging;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReFormattedDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton VLookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Stacked;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ExtractedText;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Conditional;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SpecialGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton EditCalculatedField;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DeleteLast;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator20;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton WorksheetSettings;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ViewPrintSettings;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton EditFieldDescription;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator21;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetDefaultMargins;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PageValues;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PageGraphic;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton PageFormat;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SaveAsDefaultStyles;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ReplaceDefaultStyles;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ResetDefaultStyles;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton CreateVlookupSheet;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator22;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator23;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ShowHideVlookup;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator24;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SetColorsFonts;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton WorksheetDefaults;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GlobalDefaults;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ModifyWorkbookName;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator25;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox SetRightClick;
    }
}
