/*
 * Example host, playing Office's part: it starts the add-in over the stand-in Excel and raises the
 * ribbon's Load, opens the workbook named first on its command line, then takes each further
 * argument in turn (a control's Name clicks it, @SheetName activates that sheet), printing the
 * ribbon as Office would show it after the load and after each step, and closes the workbook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xcelerator;
using Excel = Microsoft.Office.Interop.Excel;

static class Host
{
    static void Main(string[] args)
    {
        Excel.Application application = new Excel.Application();
        OfficeRibbon ribbon = new ThisAddIn(application).CreateRibbonObjects()[0];
        ribbon.PerformLoad();
        Print(ribbon);
        Excel.Workbook workbook = application.Workbooks.Open(args[0]);
        Console.WriteLine("> " + args[0]);
        Print(ribbon);
        foreach (string arg in args.Skip(1))
        {
            Console.WriteLine("> " + arg);
            if (arg.StartsWith("@"))
            {
                ((Excel.Worksheet)workbook.Worksheets[arg.Substring(1)]).Activate();
            }
            else
            {
                List<RibbonControl> path = PathTo(ribbon.Tabs, arg);
                if (path == null)
                {
                    Console.WriteLine("no control named " + arg);
                    continue;
                }
                // Office clicks nothing that is hidden or disabled, or inside a hidden group or a disabled menu.
                if (!path.All(c => c.Visible && c.Enabled))
                {
                    Console.WriteLine(arg + " is hidden or disabled: not clicked");
                    continue;
                }
                path.Last().PerformClick();
            }
            Print(ribbon);
        }
        workbook.Close();
    }

    static IEnumerable<RibbonControl> Children(RibbonControl control)
    {
        return (IEnumerable<RibbonControl>)(control as RibbonTab)?.Groups ?? (control as RibbonGroup)?.Items
            ?? (control as RibbonMenu)?.Items ?? Enumerable.Empty<RibbonControl>();
    }

    /// <summary>
    /// The named control and all that holds it, from the tab down; null when there is none.
    /// </summary>
    static List<RibbonControl> PathTo(IEnumerable<RibbonControl> controls, string name)
    {
        foreach (RibbonControl control in controls)
        {
            List<RibbonControl> path = control.Name == name ? new List<RibbonControl>() : PathTo(Children(control), name);
            if (path != null)
            {
                path.Insert(0, control);
                return path;
            }
        }
        return null;
    }

    /// <summary>
    /// Each visible group's label, then its visible controls and menu items by label, marked where disabled.
    /// </summary>
    static void Print(OfficeRibbon ribbon)
    {
        foreach (RibbonGroup group in ribbon.Tabs.SelectMany(t => t.Groups).Where(g => g.Visible))
        {
            Console.WriteLine("[" + group.Label.Trim() + "]");
            PrintItems(group.Items, "  ");
        }
        Console.WriteLine();
    }

    static void PrintItems(IEnumerable<RibbonControl> items, string indent)
    {
        foreach (RibbonControl item in items.Where(i => i.Visible && !(i is RibbonSeparator)))
        {
            // The filter arrows show only an image: they go by their Name.
            string label = string.IsNullOrWhiteSpace(item.Label) ? item.Name : item.Label.Trim();
            Console.WriteLine(indent + label + (item.Enabled ? "" : " (disabled)"));
            PrintItems(Children(item), indent + "  ");
        }
    }
}
