/*
 * Shows a borderless, light-yellow window centered on screen with one label that displays a
 * message. The string constructor stores the message in the static _Message field, and the Load
 * handler copies it into the label when the form is first shown.
 */
using Microsoft.IdentityModel.Tokens;
using System;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.Logging;
using Microsoft.VisualBasic.CompilerServices;
using Keyboard = Microsoft.VisualBasic.Devices.Keyboard;
using System.Runtime;
using Process = System.Diagnostics.Process;
using System.ComponentModel;
using System.Net.Http;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
#pragma warning disable CA1416

namespace ZENVETO
{
    [DesignerGenerated()]
    public class FrmMessage : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;
        private Label LblMessage;

        private void InitializeComponent()
        {
            LblMessage = new Label();
            SuspendLayout();
            // 
            // LblMessage
            // 
            LblMessage.Location = new Point(31, 6);
            LblMessage.Margin = new Padding(4, 0, 4, 0);
            LblMessage.Name = "LblMessage";
            LblMessage.Size = new Size(630, 107);
            LblMessage.TabIndex = 0;
            LblMessage.Text = "LblMessage";
            LblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmMessage
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(255, 255, 192);
            ClientSize = new Size(700, 115);
            Controls.Add(LblMessage);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmMessage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmMessage";
            Load += new EventHandler(FrmMessage_Load);
            ResumeLayout(false);
        }

        /// <summary>
        /// Static, so every instance shares it; a form shows whatever value it holds when that
        /// form's Load fires.
        /// </summary>
        public static string _Message = "";

        public FrmMessage() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before the message is
        /// stored.
        /// </summary>
        public FrmMessage(string message): this()
        {
            _Message = message;

        }

        private void FrmMessage_Load(object sender, EventArgs e)
        {
            LblMessage.Text = _Message;
            LblMessage.Refresh();
        }
    }
}
