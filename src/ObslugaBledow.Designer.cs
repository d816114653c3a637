namespace AlneTix
{
    partial class ObslugaBledow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tlp1 = new System.Windows.Forms.TableLayoutPanel();
            timer1 = new System.Windows.Forms.Timer(components);
            this.SuspendLayout();
            //
            // tlp1
            //
            tlp1.ColumnCount = 2;
            tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp1.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp1.Location = new System.Drawing.Point(0, 0);
            tlp1.Name = "tlp1";
            tlp1.RowCount = 2;
            tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp1.Size = new System.Drawing.Size(414, 289);
            tlp1.TabIndex = 0;
            //
            // timer1
            //
            timer1.Enabled = true;
            timer1.Interval = 250;
            timer1.Tick += new System.EventHandler(this.Timer1Tick);
            //
            // ObslugaBledow
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 289);
            this.Controls.Add(tlp1);
            this.Name = "ObslugaBledow";
            this.Text = "ObslugaBledow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObslugaBledowFormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tlp1;
    }
}
