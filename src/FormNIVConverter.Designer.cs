namespace Biblia
{
    partial class FormNIVConverter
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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bConvert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tIn = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(267, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Ezzel lehet NIV fordítású bibliat átconvertalni (txt--->bib)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Output filename will be *.bib and *.log";
            // 
            // bConvert
            // 
            this.bConvert.Location = new System.Drawing.Point(345, 22);
            this.bConvert.Name = "bConvert";
            this.bConvert.Size = new System.Drawing.Size(87, 20);
            this.bConvert.TabIndex = 19;
            this.bConvert.Text = "convert";
            this.bConvert.UseVisualStyleBackColor = true;
            this.bConvert.Click += new System.EventHandler(this.bConvert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Input filename without extension (txt)";
            // 
            // tIn
            // 
            this.tIn.Location = new System.Drawing.Point(196, 22);
            this.tIn.Name = "tIn";
            this.tIn.Size = new System.Drawing.Size(143, 20);
            this.tIn.TabIndex = 17;
            this.tIn.Text = "NIV";
            // 
            // FormNIVConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 273);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bConvert);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tIn);
            this.Name = "FormNIVConverter";
            this.Text = "FormNIVConverter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bConvert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tIn;
    }
}
