using System;
using System.Drawing;
using System.Windows.Forms;

namespace SiteCashPlugin {

	/// <summary>
	/// Settings dialog of the Web2Pay gateway: merchant id, validation code, the accepted card
	/// types and the merchant category with its switch. OK writes the edits back to the settings;
	/// Cancel leaves them as they were.
	/// </summary>
	internal class k_Web2PayConfig : Form {
		private k_Web2PaySettings mk_Settings;
		private TextBox tb_MerchantId = new TextBox();
		private TextBox tb_ValidationCode = new TextBox();
		private CheckBox cb_Amex = new CheckBox();
		private CheckBox cb_Visa = new CheckBox();
		private CheckBox cb_MasterCard = new CheckBox();
		private CheckBox cb_DinersClub = new CheckBox();
		private CheckBox cb_DanCard = new CheckBox();
		private CheckBox cb_MerchantCategory = new CheckBox();
		private TextBox tb_MerchantCategory = new TextBox();
		private Button bt_OK = new Button();
		private Button bt_Cancel = new Button();

		/// <summary>
		/// The settings object is edited in place, and only OnOK writes to it.
		/// </summary>
		public k_Web2PayConfig(k_Web2PaySettings ak_Settings)
		{
			mk_Settings = ak_Settings;
			Text = "Web2Pay settings";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(340, 330);

			// Rows start at 12 and step 30. After the nine rows y is 282, so the buttons sit at
			// 290 and end at 316, inside the 330 high client area. Another row needs a taller
			// ClientSize.
			int y = 12;
			AddRow("Merchant id:", tb_MerchantId, "tb_MerchantId", ref y);
			AddRow("Validation code:", tb_ValidationCode, "tb_ValidationCode", ref y);
			AddRow("American Express", cb_Amex, "cb_Amex", ref y);
			AddRow("Visa", cb_Visa, "cb_Visa", ref y);
			AddRow("MasterCard", cb_MasterCard, "cb_MasterCard", ref y);
			AddRow("Diners Club", cb_DinersClub, "cb_DinersClub", ref y);
			AddRow("DanCard", cb_DanCard, "cb_DanCard", ref y);
			AddRow("Send merchant category", cb_MerchantCategory, "cb_MerchantCategory", ref y);
			AddRow("Merchant category:", tb_MerchantCategory, "tb_MerchantCategory", ref y);

			tb_MerchantId.Text = mk_Settings.ms_MerchantId;
			tb_ValidationCode.Text = mk_Settings.ms_ValidationCode;
			cb_Amex.Checked = mk_Settings.mb_Amex;
			cb_Visa.Checked = mk_Settings.mb_Visa;
			cb_MasterCard.Checked = mk_Settings.mb_MasterCard;
			cb_DinersClub.Checked = mk_Settings.mb_DinersClub;
			cb_DanCard.Checked = mk_Settings.mb_DanCard;
			cb_MerchantCategory.Checked = mk_Settings.mb_MerchantCategoryEnabled;
			tb_MerchantCategory.Text = mk_Settings.ms_MerchantCategory;
			// Needed because the handler below is attached after Checked was set, so it never ran
			// for the initial value.
			tb_MerchantCategory.Enabled = cb_MerchantCategory.Checked;
			cb_MerchantCategory.CheckedChanged += delegate { tb_MerchantCategory.Enabled = cb_MerchantCategory.Checked; };

			bt_OK.Text = "OK";
			bt_OK.Name = "bt_OK";
			bt_OK.Bounds = new Rectangle(160, y + 8, 80, 26);
			// OK has no DialogResult of its own: OnOK copies the edits first, then sets the form's
			// DialogResult, which closes it.
			bt_OK.Click += new EventHandler(OnOK);
			bt_Cancel.Text = "Cancel";
			bt_Cancel.Name = "bt_Cancel";
			bt_Cancel.Bounds = new Rectangle(248, y + 8, 80, 26);
			// Cancel closes through its DialogResult alone and never writes the settings.
			bt_Cancel.DialogResult = DialogResult.Cancel;
			Controls.Add(bt_OK);
			Controls.Add(bt_Cancel);
			AcceptButton = bt_OK;
			CancelButton = bt_Cancel;
		}

		/// <summary>
		/// A check box carries its own text across the full width. Other controls get a 110 wide
		/// label at the left and sit at x 128.
		/// </summary>
		private void AddRow(string as_Label, Control ak_Control, string as_Name, ref int ai_Y)
		{
			ak_Control.Name = as_Name;
			if ( ak_Control is CheckBox )
			{
				ak_Control.Text = as_Label;
				ak_Control.Bounds = new Rectangle(12, ai_Y, 316, 22);
			}
			else
			{
				Label label = new Label();
				label.Text = as_Label;
				label.Bounds = new Rectangle(12, ai_Y + 3, 110, 20);
				Controls.Add(label);
				ak_Control.Bounds = new Rectangle(128, ai_Y, 200, 22);
			}
			Controls.Add(ak_Control);
			ai_Y += 30;
		}

		private void OnOK(object sender, EventArgs e)
		{
			mk_Settings.ms_MerchantId = tb_MerchantId.Text;
			mk_Settings.ms_ValidationCode = tb_ValidationCode.Text;
			mk_Settings.mb_Amex = cb_Amex.Checked;
			mk_Settings.mb_Visa = cb_Visa.Checked;
			mk_Settings.mb_MasterCard = cb_MasterCard.Checked;
			mk_Settings.mb_DinersClub = cb_DinersClub.Checked;
			mk_Settings.mb_DanCard = cb_DanCard.Checked;
			mk_Settings.mb_MerchantCategoryEnabled = cb_MerchantCategory.Checked;
			mk_Settings.ms_MerchantCategory = tb_MerchantCategory.Text;
			DialogResult = DialogResult.OK;
		}
	}
}
