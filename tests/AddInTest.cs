using System;
using System.IO;
using Microsoft.Win32;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

// The add-in keeps one Excel in Globals and the stand-in Excel reports to the console: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xcelerator.Tests
{
    /// <summary>
    /// Starts the add-in as its host does, over the stand-in Excel, with the registry in a folder of its
    /// own and the console caught, so that the macros the stand-in Excel reports as run can be read.
    /// </summary>
    public abstract class AddInTest : IDisposable
    {
        // The build puts the stand-in add-ins and Sample.xlsx beside the tests.
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        readonly TextWriter console = Console.Out;
        protected readonly StringWriter Output = new StringWriter();
        protected readonly Excel.Application Application = new Excel.Application();

        static AddInTest()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "xcelerator-tests-" + Guid.NewGuid()));
        }

        protected AddInTest()
        {
            RegistryUtils.setHKLM();
            Registry.LocalMachine.DeleteSubKeyTree("Software\\Xcelerator", false);
            Console.SetOut(Output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
        }

        protected Ribbon1 Start()
        {
            Ribbon1 ribbon = (Ribbon1)new ThisAddIn(Application).CreateRibbonObjects()[0];
            ribbon.PerformLoad();
            return ribbon;
        }

        /// <summary>
        /// The full install, the ribbon loaded, and Sample.xlsx open on its data sheet Sales (FormattedData
        /// "1", outline depth 4), beside the sheets FormattedData and Pivot.
        /// </summary>
        protected Ribbon1 StartOnSample()
        {
            Install.Main(new[] { "Installfolder=C:\\Xcelerator", "Installfolder1=", "StartUpExcel=" + Folder, "Status=Registered",
                "Level1=Region", "Level2=Product", "Level3=Item" });
            Ribbon1 ribbon = Start();
            Application.Workbooks.Open(Path.Combine(Folder, "Sample.xlsx"));
            return ribbon;
        }

        protected Excel.Worksheet Sheet(string name)
        {
            return (Excel.Worksheet)Application.ActiveWorkbook.Worksheets[name];
        }
    }
}
