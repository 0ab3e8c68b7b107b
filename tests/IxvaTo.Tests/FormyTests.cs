using System;
using System.Threading;
using System.Windows.Forms;
using IxvaTo.mod_rezerwacje;
using IxvaTo.mod_start;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>The forms that needed only their .resx, opened through the constructors the program uses.</summary>
    [Collection("DataBase.Basic")]
    public class FormyTests : TymczasowaBaza
    {
        /// <param name="stopWLoad">where Load stops (a table the schema lacks, a file that is not shipped); null: it runs through</param>
        [Theory]
        [InlineData("LicencjaForm", "LICENSE_FILE_PLACEHOLDER")]
        [InlineData("DokumentRtfForm", null)]
        [InlineData("DrukujGrafikBox", null)]
        [InlineData("SzukajRezIDForm", null)]
        [InlineData("SprawdzForm", null)]
        [InlineData("StartForm", null)]
        public void Form_opens_and_loads(string nazwa, string stopWLoad)
        {
            // Mono hands an exception thrown in Load to ThreadException instead of Show's caller.
            Exception blad = null;
            ThreadExceptionEventHandler zlap = (s, e) => blad = e.Exception;
            int rezID = 0;
            Form f = nazwa switch
            {
                "LicencjaForm" => new LicencjaForm(),
                "DokumentRtfForm" => new DokumentRtfForm(1, false),
                "DrukujGrafikBox" => new DrukujGrafikBox(new PrintControl.ControlPrint(new Panel(), false, true)),
                "SzukajRezIDForm" => new SzukajRezIDForm(ref rezID),
                "SprawdzForm" => new SprawdzForm(),
                _ => StartForm.Instance(),
            };
            Application.ThreadException += zlap;
            try
            {
                f.Show();
                Application.DoEvents();
                Assert.True(f.Visible);
                if (stopWLoad == null) Assert.Null(blad);
                else Assert.Contains(stopWLoad, blad.Message);
            }
            finally
            {
                Application.ThreadException -= zlap;
                f.Close();
            }
        }
    }
}
