namespace IftarUygulamasi
{
    partial class AnaSayfa
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem arkayaAlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kapatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem köktenKapatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayarlarToolStripMenuItem;
        private System.Windows.Forms.Label iftaraNeKadarLabel;
        private System.Windows.Forms.ToolStripMenuItem hakkındaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenucubuguayarToolStripMenuItem;
        private System.Windows.Forms.TextBox hicritakvimTextBox;
        private System.Windows.Forms.ProgressBar IftarIlerlemecubugu;
        private System.Windows.Forms.Label yuzdeLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem kapatsecenegiayarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modDeğiştirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyukModToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kucukModToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NotifyIcon MyIcon;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaSayfa));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.arkayaAlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kapatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.köktenKapatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayarlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hakkındaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenucubuguayarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kapatsecenegiayarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modDeğiştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyukModToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kucukModToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iftaraNeKadarLabel = new System.Windows.Forms.Label();
            this.hicritakvimTextBox = new System.Windows.Forms.TextBox();
            this.IftarIlerlemecubugu = new System.Windows.Forms.ProgressBar();
            this.yuzdeLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arkayaAlToolStripMenuItem,
            this.kapatToolStripMenuItem,
            this.köktenKapatToolStripMenuItem,
            this.ayarlarToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(312, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // arkayaAlToolStripMenuItem
            // 
            this.arkayaAlToolStripMenuItem.Name = "arkayaAlToolStripMenuItem";
            this.arkayaAlToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.arkayaAlToolStripMenuItem.Text = "Geçici Kapat";
            this.arkayaAlToolStripMenuItem.Click += new System.EventHandler(this.arkayaAlToolStripMenuItem_Click);
            // 
            // kapatToolStripMenuItem
            // 
            this.kapatToolStripMenuItem.Name = "kapatToolStripMenuItem";
            this.kapatToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.kapatToolStripMenuItem.Text = "Kapat";
            this.kapatToolStripMenuItem.Click += new System.EventHandler(this.kapatToolStripMenuItem_Click);
            // 
            // köktenKapatToolStripMenuItem
            // 
            this.köktenKapatToolStripMenuItem.Name = "köktenKapatToolStripMenuItem";
            this.köktenKapatToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.köktenKapatToolStripMenuItem.Text = "Kökten Kapat";
            this.köktenKapatToolStripMenuItem.Click += new System.EventHandler(this.köktenKapatToolStripMenuItem_Click);
            // 
            // ayarlarToolStripMenuItem
            // 
            this.ayarlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hakkındaToolStripMenuItem,
            this.MenucubuguayarToolStripMenuItem,
            this.kapatsecenegiayarToolStripMenuItem,
            this.modDeğiştirToolStripMenuItem});
            this.ayarlarToolStripMenuItem.Name = "ayarlarToolStripMenuItem";
            this.ayarlarToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.ayarlarToolStripMenuItem.Text = "Ayarlar";
            // 
            // hakkındaToolStripMenuItem
            // 
            this.hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.hakkındaToolStripMenuItem.Text = "Hakkında...";
            this.hakkındaToolStripMenuItem.Click += new System.EventHandler(this.hakkındaToolStripMenuItem_Click);
            // 
            // MenucubuguayarToolStripMenuItem
            // 
            this.MenucubuguayarToolStripMenuItem.Name = "MenucubuguayarToolStripMenuItem";
            this.MenucubuguayarToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.MenucubuguayarToolStripMenuItem.Text = "Menü çubuğunu etkinleştir";
            this.MenucubuguayarToolStripMenuItem.Click += new System.EventHandler(this.MenucubuguayarToolStripMenuItem_Click);
            // 
            // kapatsecenegiayarToolStripMenuItem
            // 
            this.kapatsecenegiayarToolStripMenuItem.Name = "kapatsecenegiayarToolStripMenuItem";
            this.kapatsecenegiayarToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.kapatsecenegiayarToolStripMenuItem.Text = "\"Kapat\" seçeneğini pasifleştir";
            this.kapatsecenegiayarToolStripMenuItem.Click += new System.EventHandler(this.kapatSeçeneğiniAktifleştirToolStripMenuItem_Click);
            // 
            // modDeğiştirToolStripMenuItem
            // 
            this.modDeğiştirToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyukModToolStripMenuItem,
            this.kucukModToolStripMenuItem});
            this.modDeğiştirToolStripMenuItem.Name = "modDeğiştirToolStripMenuItem";
            this.modDeğiştirToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.modDeğiştirToolStripMenuItem.Text = "Mod değiştir";
            // 
            // buyukModToolStripMenuItem
            // 
            this.buyukModToolStripMenuItem.Name = "buyukModToolStripMenuItem";
            this.buyukModToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.buyukModToolStripMenuItem.Text = "Büyük mod";
            this.buyukModToolStripMenuItem.Click += new System.EventHandler(this.buyukModToolStripMenuItem_Click);
            // 
            // kucukModToolStripMenuItem
            // 
            this.kucukModToolStripMenuItem.Name = "kucukModToolStripMenuItem";
            this.kucukModToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.kucukModToolStripMenuItem.Text = "Küçük mod";
            this.kucukModToolStripMenuItem.Click += new System.EventHandler(this.kucukModToolStripMenuItem_Click);
            // 
            // iftaraNeKadarLabel
            // 
            this.iftaraNeKadarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.iftaraNeKadarLabel.Location = new System.Drawing.Point(12, 24);
            this.iftaraNeKadarLabel.Name = "iftaraNeKadarLabel";
            this.iftaraNeKadarLabel.Size = new System.Drawing.Size(289, 67);
            this.iftaraNeKadarLabel.TabIndex = 2;
            this.iftaraNeKadarLabel.Text = "88:88:88";
            this.iftaraNeKadarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hicritakvimTextBox
            // 
            this.hicritakvimTextBox.Enabled = false;
            this.hicritakvimTextBox.Location = new System.Drawing.Point(12, 147);
            this.hicritakvimTextBox.MaxLength = 50;
            this.hicritakvimTextBox.Name = "hicritakvimTextBox";
            this.hicritakvimTextBox.Size = new System.Drawing.Size(289, 20);
            this.hicritakvimTextBox.TabIndex = 3;
            this.hicritakvimTextBox.Text = "(Gün) Ramazan (Yıl)";
            // 
            // IftarIlerlemecubugu
            // 
            this.IftarIlerlemecubugu.Location = new System.Drawing.Point(12, 108);
            this.IftarIlerlemecubugu.Name = "IftarIlerlemecubugu";
            this.IftarIlerlemecubugu.Size = new System.Drawing.Size(289, 23);
            this.IftarIlerlemecubugu.TabIndex = 4;
            // 
            // yuzdeLabel
            // 
            this.yuzdeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.yuzdeLabel.Location = new System.Drawing.Point(12, 134);
            this.yuzdeLabel.Name = "yuzdeLabel";
            this.yuzdeLabel.Size = new System.Drawing.Size(289, 10);
            this.yuzdeLabel.TabIndex = 5;
            this.yuzdeLabel.Text = "%888";
            this.yuzdeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label2.Location = new System.Drawing.Point(136, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "dakika";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label3.Location = new System.Drawing.Point(227, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "saniye";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label1.Location = new System.Drawing.Point(48, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "saat\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MyIcon
            // 
            this.MyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("MyIcon.Icon")));
            this.MyIcon.Text = "Uygulamayı açmak için bana tıkla!";
            this.MyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyIcon_MouseClick);
            // 
            // AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 179);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.yuzdeLabel);
            this.Controls.Add(this.IftarIlerlemecubugu);
            this.Controls.Add(this.hicritakvimTextBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.iftaraNeKadarLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Braterio İftar Uygulaması";
            this.Resize += new System.EventHandler(this.AnaSayfa_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
