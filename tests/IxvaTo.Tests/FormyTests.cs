using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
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
        [InlineData("SzukajRezIDForm2", "\".resources\"")] // CRezerwacja.Translate: its resource name is hidden ("")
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
                "SzukajRezIDForm2" => new SzukajRezIDForm2(new System.Data.DataTable()),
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

        [Fact]
        public void Registration_sends_the_serial_and_shows_the_servers_refusal()
        {
            // The licence endpoint is hidden ("*****"); a listener on this machine stands for it and refuses.
            HttpListener serwer = new HttpListener();
            int port = new Random().Next(20000, 40000);
            serwer.Prefixes.Add("http://127.0.0.1:" + port + "/");
            serwer.Start();
            string url = IxvaTo.mod_api.CIxvaTo.urlApi, zapytanie = null, wersja = null;
            serwer.BeginGetContext(r =>
            {
                HttpListenerContext c = serwer.EndGetContext(r);
                zapytanie = new StreamReader(c.Request.InputStream).ReadToEnd();
                using (StreamWriter w = new StreamWriter(c.Response.OutputStream)) w.Write("<Error><Opis>1</Opis><Kod>Nieznany numer seryjny</Kod></Error>");
            }, null);
            Rejestracja3Form f = new Rejestracja3Form();
            var komunikaty = new List<string>();
            try
            {
                f.Show();
                f.Controls.Find("SerialNumber", true)[0].Text = new string('A', 32) + "3";
                f.Controls.Find("KeyTextBox", true)[0].Text = "recepcja@hotel.example";
                // First to the shipped address, then to this machine.
                foreach (string adres in new[] { url, "http://127.0.0.1:" + port + "/" })
                {
                    IxvaTo.mod_api.CIxvaTo.urlApi = adres;
                    int bylo = komunikaty.Count;
                    Odpowiadaj(o => { if (Komunikat(o) != null) { komunikaty.Add(Komunikat(o)); o.Close(); } }, () =>
                    {
                        ((Button)f.Controls.Find("ApplyButton", true)[0]).PerformClick();
                        for (int i = 0; i < 250 && komunikaty.Count == bylo; i++) { Application.DoEvents(); Thread.Sleep(20); }
                    });
                }
                wersja = f.Controls.Find("hsNumeroWersji", true)[0].Text;
            }
            finally
            {
                IxvaTo.mod_api.CIxvaTo.urlApi = url;
                serwer.Close();
                f.Close();
            }
            // A 33rd character is the version: it goes to the version box and the serial is sent as 32.
            Assert.Contains("<email>recepcja@hotel.example</email><licence>" + new string('A', 32) + "</licence>", zapytanie);
            Assert.Equal("3", wersja);
            Assert.StartsWith("|POST failed. Request HTTP", komunikaty[0]);
            Assert.Equal("|Nieznany numer seryjny", komunikaty[1]);
        }
    }
}
