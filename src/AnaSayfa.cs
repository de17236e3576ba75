/*
 * Counts down to iftar in a small borderless window. The constructor places the form at the
 * bottom-right of the screen, writes today's Um al-Qura date into the text box and downloads
 * prayer times as JSON from the "NamazVakitleriServisi" app setting. Donusturucu turns that JSON
 * into XML, and the first and fifth children of "times" are split into the four imsak and iftar
 * properties. A one-second timer reads those properties to redraw the remaining time, percentage
 * and progress bar. A close request hides the form to the tray icon, and clicking the icon shows
 * it again.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;

namespace IftarUygulamasi
{
    public partial class AnaSayfa : Form
    {
        /// <summary>
        /// Win32 system-command message and minimize command; WndProc drops this pair so the window
        /// cannot be minimized from the system menu or caption.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MINIMIZE = 0xF020;

        /// <summary>
        /// Hit-test message and results; WndProc turns a client-area hit into a caption hit, so the
        /// borderless form can be dragged from anywhere.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;
        /// <summary>
        /// The iftar hour and minute are kept as ints, but imsak is kept as strings of the parsed
        /// ints, so "04:45" becomes "4" and "45"; timer_Tick formats all four back into time
        /// strings.
        /// </summary>
        public int iftarSaati { get; set; }
        public int iftarVaktiDakika { get; set; }
        public string imsakSaati { get; set; }
        public string imsakDakikasi { get; set; }
        protected override void WndProc(ref Message message)
        {
            // Simge durumuna küçültme komutunu iptal etme.
            if (message.Msg == WM_SYSCOMMAND)
            {
                int command = message.WParam.ToInt32();
                if (command == SC_MINIMIZE)
                {
                    // Returning before the base call stops the minimize from reaching the
                    // default handler.
                    message.Result = IntPtr.Zero;
                    return;
                }
            }

            // The base handler runs first so that WM_NCHITTEST already has a hit-test result to
            // rewrite.
            base.WndProc(ref message);

            // Formun tıklanıp sürüklenebilmesini sağlama;
            if (message.Msg == WM_NCHITTEST)
                if ((int)message.Result == HTCLIENT)
                    message.Result = (IntPtr)HTCAPTION;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A close by the user is cancelled, so the form stays in the tray; Kökten Kapat still exits.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            base.OnFormClosing(e);
            // Runs after every closing request, cancelled or not, so the form is hidden and the
            // tray icon is shown.
            IconCalistir();
        }
        /// <summary>
        /// Reads day, month and year from the Um al-Qura calendar and writes them to the text box,
        /// so InitializeComponent must already have run. Month 9 is shown as "Ramazan" and other
        /// months as numbers; day 5 of month 9 gives "5 Ramazan " followed by the year.
        /// </summary>
        public DateTime GregorianToHijriDateConversion(DateTime gregorianDate)
        {
            // Miladiden Hicriye Tarih Çevirme;
            var hijriCalendar = new UmAlQuraCalendar();
            var year = hijriCalendar.GetYear(gregorianDate);
            var month = hijriCalendar.GetMonth(gregorianDate);
            var day = hijriCalendar.GetDayOfMonth(gregorianDate);
            string h_month = month.ToString();
            if (month == 9)
            {
                h_month = "Ramazan";
            }
            hicritakvimTextBox.Text = day.ToString() + " " + h_month + " " + year.ToString();
            // A DateTime built with a calendar argument converts back to the Gregorian date at
            // midnight; the constructor ignores this value.
            return new DateTime(year, month, day, hijriCalendar);
        }
        public AnaSayfa()
        {
            // Must come first, because the lines below read Size and write to the text box.
            InitializeComponent();

            // Formu çalışma alanının sağ alt köşesine yerleştirme;
            var workingArea = Screen.GetWorkingArea(this);
            // With a working area ending at 1920 by 1040 and a 312 by 179 form, the form is placed
            // at (1608, 861).
            this.Location = new Point(workingArea.Right - Size.Width, workingArea.Bottom - Size.Height);

            GregorianToHijriDateConversion(DateTime.Now);

            // Namaz Vakitleri Hesaplama Modülü Web Servisi;
            var webClient = new WebClient();
            // The download is synchronous on the UI thread; a failed request or a missing setting
            // (null URL) throws out of the constructor, and the form is never shown.
            var jsonString = webClient.DownloadString(ConfigurationManager.AppSettings["NamazVakitleriServisi"]);
            webClient.Dispose();
            // The XML form lets the times be picked by element position rather than by JSON key.
            var xmlString = Donusturucu.ConvertJsonToXml(jsonString);
            
            Console.WriteLine(xmlString);
            var xDoc = XDocument.Parse(xmlString);
            // Collects the child elements of every "times" element in document order; the code
            // depends on the service listing imsak at index 0 and maghrib at index 4, and fewer
            // than five children throws.
            var times = xDoc.Descendants("times")
                .Elements()
                .ToList();
            var imsakTime = times[0].Value;
            var MaghribTime = times[4].Value;

            // imsakTime : 04:45;
            var imsak = imsakTime.Split(':');

            // imsak ve iftar vaktini saat ve dakika değişkenlerine atama;
            imsakSaati = int.Parse(imsak[0]).ToString(); // imsak saati atama imsakSaati değişkenine : 4;
            imsakDakikasi = int.Parse(imsak[1]).ToString(); // imsak dakikasını atama imsakDakikasi değişkenine : 45;

            // Reuses the imsak array to hold the maghrib hour and minute.
            imsak = MaghribTime.Split(':');
            iftarSaati = int.Parse(imsak[0]); // maghrib saatini atama iftarSaati değişkenine : 17;
            iftarVaktiDakika = int.Parse(imsak[1]); // maghrib dakikasını atama iftarVaktiDakika değişkenine : 33;
            // A Windows Forms timer raises Tick on the UI thread, so timer_Tick can set control
            // properties directly.
            var timer = new System.Windows.Forms.Timer { Interval = 1000 };
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }
        private void AnaSayfa_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Both times are given 59 seconds, and TimeSpan.Parse accepts unpadded parts such as
        /// "4:45:59". vakit is the length of the fast and zaman is the time elapsed since imsak;
        /// before imsak, zaman is negative.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // saniye;
            var saniye = 59;

            // iftar vakti atamalar;
            var iftarString = string.Format("{0}:{1}:{2}", iftarSaati, iftarVaktiDakika, saniye);
            var iftarTime = TimeSpan.Parse(iftarString);
            var iftarVakti = (int)iftarTime.TotalSeconds;

            //imsak vakti atamalar;
            var imsakString = string.Format("{0}:{1}:{2}", imsakSaati, imsakDakikasi, saniye);
            var imsakTime = TimeSpan.Parse(imsakString);
            var imsakVakti = (int)imsakTime.TotalSeconds;

            // now saat dilimi atamaları;
            var now = DateTime.Now.TimeOfDay;
            var simdiVakti = (int)now.TotalSeconds;
            int vakit = iftarVakti - imsakVakti; // ifatarVakti - imsakVakti
            int zaman = simdiVakti - imsakVakti; // simdiVakti - imsakVakti 
            // Example at 12:00:00 with the times above: zaman is 43200-17159 = 26041, so
            // 46080-26041 = 20039 seconds, shown as 05:33:59. After iftar this goes negative and is
            // shown with a minus sign.
            var kalanSure = TimeSpan.FromSeconds(vakit - zaman);

            // bellekte tutulan vakitten kalan süreyi ekrana
            // hh : mm : ss formatında yazdırıyoruz.
            iftaraNeKadarLabel.Text = (kalanSure < TimeSpan.Zero ? "-" : "") + kalanSure.ToString(@"hh\:mm\:ss");

            //YÜZDELİK ATTIRMA İŞLEMİ: 
            double yuzdehesaplama = Convert.ToDouble(zaman) / Convert.ToDouble(vakit) * 100;
            // Continuing the 12:00:00 example, 26041 / 46080 * 100 = 56.5, which Convert.ToInt32
            // rounds to 57, giving "%57"; Convert rounds halves to the even number.
            yuzdeLabel.Text = "%" + Convert.ToString(Convert.ToInt32(yuzdehesaplama));
            // Before imsak the percentage is negative and after iftar it is over 100; the bar then
            // keeps its last in-range value, because a Value outside 0–100 would throw.
            if (Convert.ToInt32(yuzdehesaplama) >= 0 && Convert.ToInt32(yuzdehesaplama) <= 100)
            {
                IftarIlerlemecubugu.Value = Convert.ToInt32(yuzdehesaplama);
            }
        }
        private void AnaSayfa_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides the window and shows the tray icon with a new tooltip; MyIcon_MouseClick undoes
        /// both.
        /// </summary>
        private void IconCalistir()
        {
            this.Hide();
            MyIcon.Visible = true;
            MyIcon.Text = "Uygulamayı görünür hâle getirmek için bana tıkla!";
        }
        private void kapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IconCalistir();
        }
        private void arkayaAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void menüÇubuğunuEtkinleştirToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void köktenKapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void hakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HakkindaForm form = new HakkindaForm();
            form.ShowDialog();
        }

        /// <summary>
        /// The menu caption doubles as the state flag, so these strings must match the designer
        /// text exactly, or clicks do nothing. A sizable border brings back the title bar, which
        /// the borderless designer layout lacks.
        /// </summary>
        private void MenucubuguayarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MenucubuguayarToolStripMenuItem.Text == "Menü çubuğunu etkinleştir")
            {
                MenucubuguayarToolStripMenuItem.Text = "Menü çubuğunu pasifleştir";
                FormBorderStyle = FormBorderStyle.Sizable;
            }
            else if (MenucubuguayarToolStripMenuItem.Text == "Menü çubuğunu pasifleştir")
            {
                MenucubuguayarToolStripMenuItem.Text = "Menü çubuğunu etkinleştir";
                FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Same caption-as-state pattern; the designer starts in the "pasifleştir" state with Kapat
        /// enabled, so the first click disables the Kapat menu item.
        /// </summary>
        private void kapatSeçeneğiniAktifleştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kapatsecenegiayarToolStripMenuItem.Text == "\"Kapat\" seçeneğini aktifleştir")
            {
                kapatsecenegiayarToolStripMenuItem.Text = "\"Kapat\" seçeneğini pasifleştir";
                kapatToolStripMenuItem.Enabled = true;
            }
            else if (kapatsecenegiayarToolStripMenuItem.Text == "\"Kapat\" seçeneğini pasifleştir")
            {
                kapatsecenegiayarToolStripMenuItem.Text = "\"Kapat\" seçeneğini aktifleştir";
                kapatToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Hides everything except the countdown and the menu items other than Geçici Kapat and
        /// Kapat. It shrinks the form to 225 by 110, and the negative x offset keeps the centred
        /// 289-wide label's text inside the smaller window.
        /// </summary>
        private void kucukModToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IftarIlerlemecubugu.Visible = false;
            this.hicritakvimTextBox.Visible = false;
            this.yuzdeLabel.Visible = false;
            this.label1.Visible = false;
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.arkayaAlToolStripMenuItem.Visible = false;
            this.kapatToolStripMenuItem.Visible = false;
            this.iftaraNeKadarLabel.Location = new Point(-30, 30);
            this.Size = new System.Drawing.Size(225,110);
        }

        /// <summary>
        /// Restores the controls and menu items hidden by kucukMod and the 312 by 179 size.
        /// </summary>
        private void buyukModToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IftarIlerlemecubugu.Visible = true;
            this.hicritakvimTextBox.Visible = true;
            this.yuzdeLabel.Visible = true;
            this.label1.Visible = true;
            this.label2.Visible = true;
            this.label3.Visible = true;
            this.arkayaAlToolStripMenuItem.Visible = true;
            this.kapatToolStripMenuItem.Visible = true;
            this.iftaraNeKadarLabel.Location = new Point(12,26);
            this.Size = new System.Drawing.Size(312,179);
        }

        /// <summary>
        /// A click with any mouse button brings the form back and hides the icon.
        /// </summary>
        private void MyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            Show();
            MyIcon.Visible = false;
        }
    }

    /// <summary>
    /// JObject.Parse requires the text to be a JSON object. Passing the root name "Root" wraps all
    /// top-level properties in one element, since an XML document needs a single root.
    /// </summary>
    class Donusturucu
    {
        public static string ConvertJsonToXml(string jsonString)
        {
            var jsonObj = JObject.Parse(jsonString);
            return JsonConvert.DeserializeXNode(jsonObj.ToString(), "Root").ToString();
        }
    }
}
