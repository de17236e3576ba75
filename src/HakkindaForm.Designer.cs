namespace IftarUygulamasi
{
    partial class HakkindaForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label uygulamaAdiLabel;
        private System.Windows.Forms.Button tamamButton;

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
            this.uygulamaAdiLabel = new System.Windows.Forms.Label();
            this.tamamButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uygulamaAdiLabel
            // 
            this.uygulamaAdiLabel.Location = new System.Drawing.Point(12, 9);
            this.uygulamaAdiLabel.Name = "uygulamaAdiLabel";
            this.uygulamaAdiLabel.Size = new System.Drawing.Size(240, 40);
            this.uygulamaAdiLabel.TabIndex = 0;
            this.uygulamaAdiLabel.Text = "Braterio İftar Uygulaması";
            this.uygulamaAdiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tamamButton
            // 
            this.tamamButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.tamamButton.Location = new System.Drawing.Point(95, 55);
            this.tamamButton.Name = "tamamButton";
            this.tamamButton.Size = new System.Drawing.Size(75, 23);
            this.tamamButton.TabIndex = 1;
            this.tamamButton.Text = "Tamam";
            // 
            // HakkindaForm
            // 
            this.AcceptButton = this.tamamButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 90);
            this.Controls.Add(this.tamamButton);
            this.Controls.Add(this.uygulamaAdiLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HakkindaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hakkında";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
