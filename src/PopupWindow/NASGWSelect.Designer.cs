namespace com.drarinix.windows.QuaStation.PopupWindow
{
    partial class NASGWSelect
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLoading = new System.Windows.Forms.Label();
            this.lblSelMsg = new System.Windows.Forms.Label();
            this.lblManualInputTitleMsg = new System.Windows.Forms.Label();
            this.lblManualInputBodyMsg = new System.Windows.Forms.Label();
            this.lblManualInputCautionMsg = new System.Windows.Forms.Label();
            this.ManualInput = new com.drarinix.windows.QuaStation.UC.ManualInputForm();
            this.Selecter = new com.drarinix.windows.QuaStation.UC.NASGWSelecter();
            this.pnlSelect = new System.Windows.Forms.Panel();
            this.custombtnClose = new com.drarinix.windows.QuaStation.CustomControls.CustomButton();
            this.custombtnManualInputClose = new com.drarinix.windows.QuaStation.CustomControls.CustomButton();
            this.custombtnManualInputConnect = new com.drarinix.windows.QuaStation.CustomControls.CustomButton();
            this.pnlSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            this.lblLoading.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLoading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.lblLoading.Location = new System.Drawing.Point(6, 200);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(520, 60);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Qua station検索中...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelMsg
            // 
            this.lblSelMsg.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSelMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.lblSelMsg.Location = new System.Drawing.Point(10, 40);
            this.lblSelMsg.Margin = new System.Windows.Forms.Padding(8, 40, 3, 5);
            this.lblSelMsg.Name = "lblSelMsg";
            this.lblSelMsg.Size = new System.Drawing.Size(501, 55);
            this.lblSelMsg.TabIndex = 0;
            this.lblSelMsg.Text = "Qua stationが複数台見つかりました。\r\nご利用になるQua stationを下から選択してください。";
            this.lblSelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelMsg.Visible = false;
            // 
            // lblManualInputTitleMsg
            // 
            this.lblManualInputTitleMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblManualInputTitleMsg.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblManualInputTitleMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.lblManualInputTitleMsg.Location = new System.Drawing.Point(0, 100);
            this.lblManualInputTitleMsg.Margin = new System.Windows.Forms.Padding(25, 0, 25, 15);
            this.lblManualInputTitleMsg.Name = "lblManualInputTitleMsg";
            this.lblManualInputTitleMsg.Size = new System.Drawing.Size(530, 30);
            this.lblManualInputTitleMsg.TabIndex = 5;
            this.lblManualInputTitleMsg.Text = "Qua stationが検出されませんでした。";
            this.lblManualInputTitleMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblManualInputTitleMsg.Visible = false;
            this.lblManualInputTitleMsg.Click += new System.EventHandler(this.lblLoading_Click);
            // 
            // lblManualInputBodyMsg
            // 
            this.lblManualInputBodyMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblManualInputBodyMsg.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblManualInputBodyMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.lblManualInputBodyMsg.Location = new System.Drawing.Point(0, 145);
            this.lblManualInputBodyMsg.Name = "lblManualInputBodyMsg";
            this.lblManualInputBodyMsg.Size = new System.Drawing.Size(530, 60);
            this.lblManualInputBodyMsg.TabIndex = 9;
            this.lblManualInputBodyMsg.Text = "同一ネットワーク内にQua stationがある場合は、\r\nQua stationのデバイス名を入力し、「接続」を選択してください。";
            this.lblManualInputBodyMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblManualInputBodyMsg.Visible = false;
            this.lblManualInputBodyMsg.Click += new System.EventHandler(this.lblLoading_Click);
            // 
            // lblManualInputCautionMsg
            // 
            this.lblManualInputCautionMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblManualInputCautionMsg.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblManualInputCautionMsg.ForeColor = System.Drawing.Color.Gray;
            this.lblManualInputCautionMsg.Location = new System.Drawing.Point(0, 205);
            this.lblManualInputCautionMsg.Name = "lblManualInputCautionMsg";
            this.lblManualInputCautionMsg.Size = new System.Drawing.Size(530, 40);
            this.lblManualInputCautionMsg.TabIndex = 10;
            this.lblManualInputCautionMsg.Text = "※デバイス名は、Qua station底面のシールに記載された\r\nSSID(2.4GHz)から「-g」を除いたものです。";
            this.lblManualInputCautionMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblManualInputCautionMsg.Visible = false;
            this.lblManualInputCautionMsg.Click += new System.EventHandler(this.lblLoading_Click);
            // 
            // ManualInput
            // 
            this.ManualInput.BackColor = System.Drawing.Color.Transparent;
            this.ManualInput.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ManualInput.Location = new System.Drawing.Point(135, 260);
            this.ManualInput.Margin = new System.Windows.Forms.Padding(0);
            this.ManualInput.Name = "ManualInput";
            this.ManualInput.Size = new System.Drawing.Size(260, 30);
            this.ManualInput.TabIndex = 6;
            this.ManualInput.Visible = false;
            // 
            // Selecter
            // 
            this.Selecter.BackColor = System.Drawing.Color.Transparent;
            this.Selecter.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Selecter.Location = new System.Drawing.Point(0, 0);
            this.Selecter.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.Selecter.Name = "Selecter";
            this.Selecter.SelectObject = null;
            this.Selecter.Size = new System.Drawing.Size(478, 70);
            this.Selecter.TabIndex = 1;
            this.Selecter.Visible = false;
            this.Selecter.BtnClick += new com.drarinix.windows.QuaStation.UC.NASGWSelecter.ButtonClickHandler(this.Selecter_BtnClick);
            // 
            // pnlSelect
            // 
            this.pnlSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelect.Controls.Add(this.Selecter);
            this.pnlSelect.Location = new System.Drawing.Point(10, 102);
            this.pnlSelect.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(511, 300);
            this.pnlSelect.TabIndex = 3;
            this.pnlSelect.Visible = false;
            this.pnlSelect.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlSelect_Layout);
            // 
            // custombtnClose
            // 
            this.custombtnClose.BackColor = System.Drawing.Color.Transparent;
            this.custombtnClose.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.custombtnClose.LabelText = "閉じる";
            this.custombtnClose.Location = new System.Drawing.Point(186, 300);
            this.custombtnClose.Name = "custombtnClose";
            this.custombtnClose.Size = new System.Drawing.Size(159, 32);
            this.custombtnClose.TabIndex = 4;
            this.custombtnClose.Visible = false;
            this.custombtnClose.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.custombtnClose_BtnClick);
            // 
            // custombtnManualInputClose
            // 
            this.custombtnManualInputClose.BackColor = System.Drawing.Color.Transparent;
            this.custombtnManualInputClose.LabelText = "閉じる";
            this.custombtnManualInputClose.Location = new System.Drawing.Point(103, 304);
            this.custombtnManualInputClose.Name = "custombtnManualInputClose";
            this.custombtnManualInputClose.Size = new System.Drawing.Size(159, 32);
            this.custombtnManualInputClose.TabIndex = 8;
            this.custombtnManualInputClose.Visible = false;
            this.custombtnManualInputClose.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.custombtnClose_BtnClick);
            // 
            // custombtnManualInputConnect
            // 
            this.custombtnManualInputConnect.BackColor = System.Drawing.Color.Transparent;
            this.custombtnManualInputConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custombtnManualInputConnect.LabelText = "接続";
            this.custombtnManualInputConnect.Location = new System.Drawing.Point(268, 304);
            this.custombtnManualInputConnect.Name = "custombtnManualInputConnect";
            this.custombtnManualInputConnect.Size = new System.Drawing.Size(159, 32);
            this.custombtnManualInputConnect.TabIndex = 7;
            this.custombtnManualInputConnect.Visible = false;
            this.custombtnManualInputConnect.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.custombtnConnect_BtnClick);
            // 
            // NASGWSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackgroundImage = global::com.drarinix.windows.QuaStation.Properties.Resources.window＿bg;
            this.ClientSize = new System.Drawing.Size(530, 460);
            this.Controls.Add(this.custombtnClose);
            this.Controls.Add(this.custombtnManualInputConnect);
            this.Controls.Add(this.custombtnManualInputClose);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.lblSelMsg);
            this.Controls.Add(this.pnlSelect);
            this.Controls.Add(this.lblManualInputTitleMsg);
            this.Controls.Add(this.lblManualInputBodyMsg);
            this.Controls.Add(this.lblManualInputCautionMsg);
            this.Controls.Add(this.ManualInput);
            this.Name = "NASGWSelect";
            this.Text = "　";
            this.Load += new System.EventHandler(this.NASGWSelect_Load);
            this.pnlSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSelMsg;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Panel pnlSelect;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnClose;
        private com.drarinix.windows.QuaStation.UC.NASGWSelecter Selecter;
        private com.drarinix.windows.QuaStation.UC.ManualInputForm ManualInput;
        private System.Windows.Forms.Label lblManualInputTitleMsg;
        private System.Windows.Forms.Label lblManualInputBodyMsg;
        private System.Windows.Forms.Label lblManualInputCautionMsg;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnManualInputClose;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnManualInputConnect;
    }
}
