/*
 * Runs the main window as a real WinForms form and checks its behaviour through public fields and,
 * for private controls and menu items, through reflection. xUnit builds a fresh instance for each
 * test, so every test gets its own shown form, and the form is disposed afterwards. The tests have
 * no message loop of their own, so they pump pending messages by hand while waiting for
 * conditions. That lets the form's timers and click handlers run between assertions. Two tests run
 * their own loop, and a WinForms timer drives the clicks from inside it.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IftarUygulamasi.Tests
{
    public class AnaSayfaTests : IDisposable
    {
        private readonly AnaSayfa form = new AnaSayfa();

        public AnaSayfaTests()
        {
            form.Show();
            // Waiting until the form is visible ensures its load-time work has had a chance to run
            // before any test reads fields.
            Bekle(() => form.Visible);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Alan<T>(string ad)
        {
            // The field is looked up by its exact private name. A misspelled name makes GetField
            // return null, so GetValue throws, and a wrong T throws InvalidCastException.
            return (T)typeof(AnaSayfa).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Bekle(Func<bool> kosul, int milisaniye = 3000)
        {
            var son = DateTime.Now.AddMilliseconds(milisaniye);
            // This pumps messages until the condition holds or the time runs out. A timeout is
            // silent, so the assertions that follow decide the result.
            while (!kosul() && DateTime.Now < son)
                Application.DoEvents();
        }

        private void Tikla(string menu)
        {
            Alan<ToolStripMenuItem>(menu).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void Acilista_servisin_imsak_ve_aksam_vakitleri_ve_hicri_tarih_okunur()
        {
            var json = new WebClient().DownloadString(ConfigurationManager.AppSettings["NamazVakitleriServisi"]);
            var vakitler = JObject.Parse(json)["times"].Children<JProperty>().Select(v => (string)v.Value).ToList();
            // Values are taken by position in the "times" object: index 0 for imsak and index 4
            // for evening. Parsing drops leading zeros, so "05:07" becomes 5 and 7, and the imsak
            // fields are compared as the strings "5" and "7".
            var imsak = vakitler[0].Split(':').Select(int.Parse).ToList();
            var aksam = vakitler[4].Split(':').Select(int.Parse).ToList();
            Assert.Equal(imsak[0].ToString(), form.imsakSaati);
            Assert.Equal(imsak[1].ToString(), form.imsakDakikasi);
            Assert.Equal(aksam[0], form.iftarSaati);
            Assert.Equal(aksam[1], form.iftarVaktiDakika);

            var takvim = new UmAlQuraCalendar();
            var bugun = DateTime.Now;
            // Only month 9 is written by name. Every other month stays a number.
            var ay = takvim.GetMonth(bugun) == 9 ? "Ramazan" : takvim.GetMonth(bugun).ToString();
            Assert.Equal(takvim.GetDayOfMonth(bugun) + " " + ay + " " + takvim.GetYear(bugun), Alan<TextBox>("hicritakvimTextBox").Text);
        }

        [Fact]
        public void Hicri_tarihte_yalniz_ramazan_ayi_adiyla_yazilir()
        {
            var takvim = new UmAlQuraCalendar();
            // In 1448, the date 9/10 gives "10 Ramazan 1448", while 10/1 gives "1 10 1448".
            form.GregorianToHijriDateConversion(takvim.ToDateTime(1448, 9, 10, 0, 0, 0, 0));
            Assert.Equal("10 Ramazan 1448", Alan<TextBox>("hicritakvimTextBox").Text);
            form.GregorianToHijriDateConversion(takvim.ToDateTime(1448, 10, 1, 0, 0, 0, 0));
            Assert.Equal("1 10 1448", Alan<TextBox>("hicritakvimTextBox").Text);
        }

        [Fact]
        public void Her_saniye_kalan_sure_yuzde_ve_ilerleme_cubugu_yazilir()
        {
            // With imsak at 00:00 and iftar at 23:59, the countdown is positive for almost all of
            // the day.
            form.imsakSaati = "0";
            form.imsakDakikasi = "0";
            form.iftarSaati = 23;
            form.iftarVaktiDakika = 59;
            var etiket = Alan<Label>("iftaraNeKadarLabel");
            // "88:88:88" is the label text before the first timer update.
            Bekle(() => etiket.Text != "88:88:88");

            // The countdown runs to the end of the iftar minute, so the expected time left is
            // 23:59:59 minus now. A difference of 2 seconds is allowed for timer lag.
            var beklenen = new TimeSpan(23, 59, 59) - DateTime.Now.TimeOfDay;
            Assert.InRange((TimeSpan.Parse(etiket.Text) - beklenen).Duration().TotalSeconds, 0, 2);
            var cubuk = Alan<ProgressBar>("IftarIlerlemecubugu");
            // 86340 is the number of seconds from 00:00 to 23:59. For example, at 12:00:00 the
            // formula gives (43200−59)/86340·100 ≈ 49.97, so a bar value of 49 or 50 passes.
            var yuzde = (DateTime.Now.TimeOfDay.TotalSeconds - 59) / 86340 * 100;
            Assert.InRange(cubuk.Value, yuzde - 1, yuzde + 1);
            Assert.Equal("%" + cubuk.Value, Alan<Label>("yuzdeLabel").Text);

            form.iftarSaati = 0;
            form.iftarVaktiDakika = 1;
            // Iftar at 00:01 has already passed for nearly all of the day, so the label is
            // expected to show a negative time. TimeSpan.Parse accepts the leading minus.
            Bekle(() => etiket.Text.StartsWith("-"));
            beklenen = new TimeSpan(0, 1, 59) - DateTime.Now.TimeOfDay;
            Assert.InRange((TimeSpan.Parse(etiket.Text) - beklenen).Duration().TotalSeconds, 0, 2);
        }

        [Fact]
        public void Gecici_kapat_simge_durumuna_kucultur()
        {
            Tikla("arkayaAlToolStripMenuItem");
            Bekle(() => form.WindowState == FormWindowState.Minimized);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void Kapat_simgeye_gizler_ve_simgeye_tiklaninca_geri_gosterir()
        {
            var simge = Alan<NotifyIcon>("MyIcon");
            Tikla("kapatToolStripMenuItem");
            Assert.False(form.Visible);
            Assert.True(simge.Visible);

            form.Show();
            // Closing is expected to be cancelled and turned into hiding, so the form must not be
            // disposed afterwards.
            form.Close();
            Application.DoEvents();
            Assert.False(form.IsDisposed || form.Visible);
            Assert.True(simge.Visible);

            // OnMouseClick is protected, so it is called by reflection to act as a left click on
            // the tray icon.
            typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(simge, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(form.Visible);
            Assert.False(simge.Visible);
        }

        [Fact]
        public void Kokten_kapat_uygulamadan_cikar()
        {
            var tik = 0;
            var zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                // The first tick fires after 100 ms and clicks the menu item. The later, disposing
                // tick can only come 3 s after that, so it fires only if the click did not end
                // Application.Run. A count of 1 shows that the click alone ended the loop.
                zamanlayici.Interval = 3000;
                if (tik++ == 0)
                    Alan<ToolStripMenuItem>("köktenKapatToolStripMenuItem").PerformClick();
                else
                    form.Dispose();
            };
            zamanlayici.Start();
            Application.Run(form);
            zamanlayici.Dispose();
            Assert.Equal(1, tik);
        }

        [Fact]
        public void Menu_cubugu_ayari_kenarligi_acip_kapatir()
        {
            Tikla("MenucubuguayarToolStripMenuItem");
            // The first click is expected to give a sizable border and the second to remove it.
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Tikla("MenucubuguayarToolStripMenuItem");
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        }

        [Fact]
        public void Kapat_secenegi_ayari_kapati_pasif_ve_aktif_yapar()
        {
            var kapat = Alan<ToolStripMenuItem>("kapatToolStripMenuItem");
            Tikla("kapatsecenegiayarToolStripMenuItem");
            Assert.False(kapat.Enabled);
            Tikla("kapatsecenegiayarToolStripMenuItem");
            Assert.True(kapat.Enabled);
        }

        [Fact]
        public void Kucuk_mod_ayrintilari_gizler_buyuk_mod_geri_getirir()
        {
            var ayrintilar = new Control[] { Alan<ProgressBar>("IftarIlerlemecubugu"), Alan<TextBox>("hicritakvimTextBox"),
                Alan<Label>("yuzdeLabel"), Alan<Label>("label1"), Alan<Label>("label2"), Alan<Label>("label3") };
            var ogeler = new[] { Alan<ToolStripMenuItem>("arkayaAlToolStripMenuItem"), Alan<ToolStripMenuItem>("kapatToolStripMenuItem") };

            Tikla("kucukModToolStripMenuItem");
            // The small mode is expected to use a size of 225×110 and to hide the details and the
            // two close items. The large mode restores 312×179.
            Assert.Equal(new System.Drawing.Size(225, 110), form.Size);
            Assert.All(ayrintilar, c => Assert.False(c.Visible));
            Assert.All(ogeler, o => Assert.False(o.Visible));

            Tikla("buyukModToolStripMenuItem");
            Assert.Equal(new System.Drawing.Size(312, 179), form.Size);
            Assert.All(ayrintilar, c => Assert.True(c.Visible));
            Assert.All(ogeler, o => Assert.True(o.Visible));
        }

        [Fact]
        public void Hakkinda_modal_acilir_ve_tamam_ile_kapanir()
        {
            HakkindaForm acilan = null;
            bool modal = false, tamamIleKapanmadi = false;
            var zamanlayici = new Timer { Interval = 200 };
            // ShowDialog blocks inside the click, so this WinForms timer keeps ticking in the
            // dialog's own loop and inspects the open forms there.
            zamanlayici.Tick += (s, e) =>
            {
                var hakkinda = Application.OpenForms.OfType<HakkindaForm>().FirstOrDefault();
                if (hakkinda == null)
                    return;
                if (acilan == null)
                {
                    acilan = hakkinda;
                    modal = hakkinda.Modal;
                    // Clicking the accept button should end the dialog. If it is still open on a
                    // later tick, the flag is set and the dialog is closed directly so the test
                    // cannot hang.
                    hakkinda.AcceptButton.PerformClick();
                }
                else
                {
                    tamamIleKapanmadi = true;
                    hakkinda.Close();
                }
            };
            zamanlayici.Start();
            Tikla("hakkındaToolStripMenuItem");
            // By this point the click has returned, which means the modal loop has ended.
            zamanlayici.Dispose();

            Assert.NotNull(acilan);
            Assert.True(modal);
            Assert.False(tamamIleKapanmadi);
            Assert.False(acilan.Visible);
        }
    }
}
