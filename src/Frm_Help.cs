/*
 * Help window of fixed size that lists four numbered usage steps in one label; its close button is
 * also the form's CancelButton, so Escape closes the window too.
 */
using System;
using System.Windows.Forms;

namespace DalraVia
{
    public class Frm_Help : Form
    {
        private Label lbl_Help;
        private Button btn_Close;

        public Frm_Help()
        {
            InitializeComponent();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_Help = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.lbl_Help.Location = new System.Drawing.Point(12, 12);
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.Size = new System.Drawing.Size(371, 150);
            this.lbl_Help.TabIndex = 0;
            this.lbl_Help.Text = "1. Подключите ККМ к компьютеру и выберите порт в окне Опции → Настройка порта, затем нажмите «Установить».\n\n" +
                                 "2. Команды → Чтение данных из ККМ (Ctrl+R) загружает настройки ККМ в окно программы.\n\n" +
                                 "3. Измените нужные поля: настройки печати, заголовок чека, пароли, блокировки, налоги, скидки.\n\n" +
                                 "4. Команды → Запись данных в ККМ (Ctrl+W) сохраняет настройки в ККМ. Для вступления их в силу перезапустите аппарат.";

            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(292, 170);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(91, 23);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "Закрыть";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(395, 205);
            this.Controls.Add(this.lbl_Help);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Help";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Справка";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
