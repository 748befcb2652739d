using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Timers;

namespace WebUI
{
    partial class USBHIDForm
    {
        #region 字段

        private System.ComponentModel.IContainer components = null; //必需的设计器变量

        #endregion 字段
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBHIDForm));
            this.pbApp = new System.Windows.Forms.ProgressBar();
            this.pbVoice = new System.Windows.Forms.ProgressBar();
            this.pbGPS = new System.Windows.Forms.ProgressBar();
            this.lblRemind = new System.Windows.Forms.Label();
            this.lblApp = new System.Windows.Forms.Label();
            this.lblVoice = new System.Windows.Forms.Label();
            this.lblGPS = new System.Windows.Forms.Label();
            this.lbllog = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.usb = new WebUI.UsbHidPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pbApp
            // 
            this.pbApp.Location = new System.Drawing.Point(134, 56);
            this.pbApp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbApp.Name = "pbApp";
            this.pbApp.Size = new System.Drawing.Size(270, 25);
            this.pbApp.TabIndex = 30;
            this.pbApp.Visible = false;
            // 
            // pbVoice
            // 
            this.pbVoice.Location = new System.Drawing.Point(134, 169);
            this.pbVoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbVoice.Name = "pbVoice";
            this.pbVoice.Size = new System.Drawing.Size(270, 25);
            this.pbVoice.TabIndex = 29;
            this.pbVoice.Visible = false;
            // 
            // pbGPS
            // 
            this.pbGPS.Location = new System.Drawing.Point(134, 112);
            this.pbGPS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbGPS.Name = "pbGPS";
            this.pbGPS.Size = new System.Drawing.Size(270, 25);
            this.pbGPS.TabIndex = 28;
            this.pbGPS.Visible = false;
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Location = new System.Drawing.Point(128, 212);
            this.lblRemind.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(233, 12);
            this.lblRemind.TabIndex = 27;
            this.lblRemind.Text = "请确认设备与电脑已连接好，然后点击开始";
            // 
            // lblApp
            // 
            this.lblApp.AutoSize = true;
            this.lblApp.Location = new System.Drawing.Point(133, 39);
            this.lblApp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApp.Name = "lblApp";
            this.lblApp.Size = new System.Drawing.Size(101, 12);
            this.lblApp.TabIndex = 26;
            this.lblApp.Text = "程序更新中......";
            this.lblApp.Visible = false;
            // 
            // lblVoice
            // 
            this.lblVoice.AutoSize = true;
            this.lblVoice.Location = new System.Drawing.Point(132, 155);
            this.lblVoice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVoice.Name = "lblVoice";
            this.lblVoice.Size = new System.Drawing.Size(101, 12);
            this.lblVoice.TabIndex = 25;
            this.lblVoice.Text = "语音更新中......";
            this.lblVoice.Visible = false;
            // 
            // lblGPS
            // 
            this.lblGPS.AutoSize = true;
            this.lblGPS.Location = new System.Drawing.Point(134, 96);
            this.lblGPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPS.Name = "lblGPS";
            this.lblGPS.Size = new System.Drawing.Size(101, 12);
            this.lblGPS.TabIndex = 24;
            this.lblGPS.Text = "数据更新中......";
            this.lblGPS.Visible = false;
            // 
            // lbllog
            // 
            this.lbllog.AutoSize = true;
            this.lbllog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllog.Location = new System.Drawing.Point(132, 13);
            this.lbllog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbllog.Name = "lbllog";
            this.lbllog.Size = new System.Drawing.Size(179, 12);
            this.lbllog.TabIndex = 23;
            this.lbllog.Text = "欢迎使用GPS道路安全警示系统：";
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 9.5F);
            this.btnExit.Location = new System.Drawing.Point(283, 249);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 25);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "退 出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("宋体", 9.5F);
            this.btnUpdate.Location = new System.Drawing.Point(191, 249);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(68, 25);
            this.btnUpdate.TabIndex = 21;
            this.btnUpdate.Text = "开 始";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(113, 272);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // usb
            // 
            this.usb.ProductId = 81;
            this.usb.VendorId = 1105; 
            this.usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
            // 
            // USBHIDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 283);
            this.Controls.Add(this.pbApp);
            this.Controls.Add(this.pbVoice);
            this.Controls.Add(this.pbGPS);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.lblApp);
            this.Controls.Add(this.lblVoice);
            this.Controls.Add(this.lblGPS);
            this.Controls.Add(this.lbllog);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.Name = "USBHIDForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GPS安全系统数据升级";
            this.Load += new System.EventHandler(this.USBHIDForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.USBHIDForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar pbApp;
        private System.Windows.Forms.ProgressBar pbVoice;
        private System.Windows.Forms.ProgressBar pbGPS;
        private System.Windows.Forms.Label lblRemind;
        private System.Windows.Forms.Label lblApp;
        private System.Windows.Forms.Label lblVoice;
        private System.Windows.Forms.Label lblGPS;
        private System.Windows.Forms.Label lbllog;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UsbHidPort usb;
    }
}
