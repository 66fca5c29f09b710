namespace klientMesic
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.canvas = new System.Windows.Forms.PictureBox();
            this.serverLbl = new System.Windows.Forms.Label();
            this.serverBox = new System.Windows.Forms.TextBox();
            this.uzivatelBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dolevaImg = new System.Windows.Forms.PictureBox();
            this.nahoruImg = new System.Windows.Forms.PictureBox();
            this.dopravaImg = new System.Windows.Forms.PictureBox();
            this.palivoBar = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.autopilotBtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rychlostXLbl = new System.Windows.Forms.Label();
            this.rychlostYLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dolevaImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nahoruImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopravaImg)).BeginInit();
            this.SuspendLayout();
            // 
            // canvas
            // 
            this.canvas.BackColor = System.Drawing.Color.White;
            this.canvas.Location = new System.Drawing.Point(12, 12);
            this.canvas.Name = "canvas";
            this.canvas.Size = new System.Drawing.Size(600, 576);
            this.canvas.TabIndex = 0;
            this.canvas.TabStop = false;
            this.canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.canvas_Paint);
            // 
            // serverLbl
            // 
            this.serverLbl.AutoSize = true;
            this.serverLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.serverLbl.Location = new System.Drawing.Point(618, 15);
            this.serverLbl.Name = "serverLbl";
            this.serverLbl.Size = new System.Drawing.Size(128, 20);
            this.serverLbl.TabIndex = 1;
            this.serverLbl.Text = "Adresa serveru:";
            // 
            // serverBox
            // 
            this.serverBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.serverBox.Location = new System.Drawing.Point(751, 12);
            this.serverBox.Name = "serverBox";
            this.serverBox.Size = new System.Drawing.Size(287, 26);
            this.serverBox.TabIndex = 2;
            this.serverBox.TabStop = false;
            this.serverBox.Text = "http://localhost:8000";
            // 
            // uzivatelBtn
            // 
            this.uzivatelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.uzivatelBtn.Location = new System.Drawing.Point(622, 62);
            this.uzivatelBtn.Name = "uzivatelBtn";
            this.uzivatelBtn.Size = new System.Drawing.Size(209, 90);
            this.uzivatelBtn.TabIndex = 3;
            this.uzivatelBtn.Text = "Manuální přistání";
            this.uzivatelBtn.UseVisualStyleBackColor = true;
            this.uzivatelBtn.Click += new System.EventHandler(this.uzivatelBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(619, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 25);
            this.label1.TabIndex = 5;
            this.label1.Text = "DOLEVA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.Location = new System.Drawing.Point(775, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 25);
            this.label2.TabIndex = 5;
            this.label2.Text = "NAHORU";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(928, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "DOPRAVA";
            // 
            // dolevaImg
            // 
            this.dolevaImg.Location = new System.Drawing.Point(622, 233);
            this.dolevaImg.Name = "dolevaImg";
            this.dolevaImg.Size = new System.Drawing.Size(91, 84);
            this.dolevaImg.TabIndex = 6;
            this.dolevaImg.TabStop = false;
            this.dolevaImg.Click += new System.EventHandler(this.dolevaImg_Click);
            // 
            // nahoruImg
            // 
            this.nahoruImg.Location = new System.Drawing.Point(780, 233);
            this.nahoruImg.Name = "nahoruImg";
            this.nahoruImg.Size = new System.Drawing.Size(91, 84);
            this.nahoruImg.TabIndex = 7;
            this.nahoruImg.TabStop = false;
            this.nahoruImg.Click += new System.EventHandler(this.nahoruImg_Click);
            // 
            // dopravaImg
            // 
            this.dopravaImg.Location = new System.Drawing.Point(933, 233);
            this.dopravaImg.Name = "dopravaImg";
            this.dopravaImg.Size = new System.Drawing.Size(91, 84);
            this.dopravaImg.TabIndex = 8;
            this.dopravaImg.TabStop = false;
            this.dopravaImg.Click += new System.EventHandler(this.dopravaImg_Click);
            // 
            // palivoBar
            // 
            this.palivoBar.Location = new System.Drawing.Point(712, 362);
            this.palivoBar.Name = "palivoBar";
            this.palivoBar.Size = new System.Drawing.Size(312, 47);
            this.palivoBar.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label4.Location = new System.Drawing.Point(619, 373);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 25);
            this.label4.TabIndex = 10;
            this.label4.Text = "Palivo";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // autopilotBtn
            // 
            this.autopilotBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.autopilotBtn.Location = new System.Drawing.Point(837, 62);
            this.autopilotBtn.Name = "autopilotBtn";
            this.autopilotBtn.Size = new System.Drawing.Size(201, 90);
            this.autopilotBtn.TabIndex = 11;
            this.autopilotBtn.Text = "Autopilot";
            this.autopilotBtn.UseVisualStyleBackColor = true;
            this.autopilotBtn.Click += new System.EventHandler(this.autopilotBtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(698, 447);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Rychlost X";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(892, 447);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Rychlost Y";
            // 
            // rychlostXLbl
            // 
            this.rychlostXLbl.AutoSize = true;
            this.rychlostXLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.rychlostXLbl.Location = new System.Drawing.Point(721, 487);
            this.rychlostXLbl.Name = "rychlostXLbl";
            this.rychlostXLbl.Size = new System.Drawing.Size(36, 39);
            this.rychlostXLbl.TabIndex = 14;
            this.rychlostXLbl.Text = "0";
            this.rychlostXLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rychlostYLbl
            // 
            this.rychlostYLbl.AutoSize = true;
            this.rychlostYLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.rychlostYLbl.Location = new System.Drawing.Point(911, 487);
            this.rychlostYLbl.Name = "rychlostYLbl";
            this.rychlostYLbl.Size = new System.Drawing.Size(36, 39);
            this.rychlostYLbl.TabIndex = 15;
            this.rychlostYLbl.Text = "0";
            this.rychlostYLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 600);
            this.Controls.Add(this.rychlostYLbl);
            this.Controls.Add(this.rychlostXLbl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.autopilotBtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.palivoBar);
            this.Controls.Add(this.dopravaImg);
            this.Controls.Add(this.nahoruImg);
            this.Controls.Add(this.dolevaImg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uzivatelBtn);
            this.Controls.Add(this.serverBox);
            this.Controls.Add(this.serverLbl);
            this.Controls.Add(this.canvas);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Přistání na Měsíci | Petr Svoboda";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.canvas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dolevaImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nahoruImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopravaImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Pristani prist;
        private System.Windows.Forms.PictureBox canvas;
        private System.Windows.Forms.Label serverLbl;
        private System.Windows.Forms.TextBox serverBox;
        private System.Windows.Forms.Button uzivatelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox dolevaImg;
        private System.Windows.Forms.PictureBox nahoruImg;
        private System.Windows.Forms.PictureBox dopravaImg;
        private System.Windows.Forms.ProgressBar palivoBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button autopilotBtn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label rychlostXLbl;
        private System.Windows.Forms.Label rychlostYLbl;

        string vychoziAdresa = @"http://localhost:8000";
    }
}
