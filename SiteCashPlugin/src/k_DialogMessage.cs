using System;

namespace SiteCashPlugin {

	/// <summary>
	/// Message of an HTML dialog, its title and text read by id from the kiosk runtime's string table.
	/// A language id of -1 keeps the table's current language.
	/// </summary>
	internal class k_DialogMessage : CreditCardLib.IDialogMessage {
		private GarmeVanRuntimeLib.IGarmeVan4 mk_GarmeVan;
		private int mi_MessageID;
		private int mi_TitleID;
		private int mi_LanguageID;
		private string ms_Title;
		private string ms_Text;

		public k_DialogMessage(GarmeVanRuntimeLib.IGarmeVan4 ak_GarmeVan, int ai_MessageID, int ai_TitleID, int ai_LanguageID)
		{
			mk_GarmeVan = ak_GarmeVan;
			mi_MessageID = ai_MessageID;
			mi_TitleID = ai_TitleID;
			mi_LanguageID = ai_LanguageID;
			Reload();
		}

		public int MessageID
		{
			get { return mi_MessageID; }
		}

		public string Title
		{
			get { return ms_Title; }
		}

		public string Text
		{
			get { return ms_Text; }
		}

		public void Reload()
		{
			GarmeVanRuntimeLib.IGarmeVanUI3 ui = (GarmeVanRuntimeLib.IGarmeVanUI3)mk_GarmeVan.GarmeVanUI;
			GarmeVanRuntimeLib.IStringTable table = (GarmeVanRuntimeLib.IStringTable)ui.CreateStringTable();
			if ( -1 != mi_LanguageID )
				table.SelectLanguage(mi_LanguageID);
			ms_Title = table.LoadString(mi_TitleID);
			ms_Text = table.LoadString(mi_MessageID);
		}
	}
}
