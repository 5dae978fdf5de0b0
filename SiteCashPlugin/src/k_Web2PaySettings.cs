/*
 * Holds the gateway configuration: merchant credentials, the card types offered and an optional
 * merchant category, read from and written to child elements of an XML DOM node. The parameterless
 * constructor sets the defaults and the node constructor chains to it, so any element missing from
 * the node keeps its default. Save appends one element per field under the same names the reader
 * matches, so a saved node loads back to the same values.
 */
using System;

using MSXML2;

namespace SiteCashPlugin {

	internal class k_Web2PaySettings {
		public String ms_MerchantId;
		public String ms_ValidationCode;
		public bool mb_Amex;
		public bool mb_Visa;
		public bool mb_MasterCard;
		public bool mb_DinersClub;
		public bool mb_DanCard;
		public bool mb_MerchantCategoryEnabled;
		public String ms_MerchantCategory;

		public k_Web2PaySettings() 
        {
			ms_MerchantId = "";
            ms_ValidationCode = "";
			mb_Amex = true;
			mb_Visa = true;
			mb_MasterCard = true;
			mb_DinersClub = true;
			mb_DanCard = true;
			mb_MerchantCategoryEnabled = false;
			ms_MerchantCategory = "";
		}

		/// <summary>
		/// Unknown element names are ignored, and a repeated name keeps its last value.
		/// Boolean.Parse accepts only true or false in any case, so any other text throws
		/// FormatException and stops the load.
		/// </summary>
		public k_Web2PaySettings(IXMLDOMNode ak_Node) : this()
		{
			for (IXMLDOMNode child = ak_Node.firstChild; null != child; child = child.nextSibling) {
				string strBoolValue;
				switch(child.nodeName){
					case "merchant-id":
						this.ms_MerchantId = child.nodeTypedValue.ToString();
						break;
					case "validation-code":
						this.ms_ValidationCode = child.nodeTypedValue.ToString();
						break;
					case "american-express":
						strBoolValue = child.nodeTypedValue.ToString();
						this.mb_Amex = Boolean.Parse(strBoolValue);
						break;
					case "visa":
						strBoolValue = child.nodeTypedValue.ToString();
						this.mb_Visa = Boolean.Parse(strBoolValue);
						break;
						// diners
					case "dinersclub":
						strBoolValue = child.nodeTypedValue.ToString();
						this.mb_DinersClub = Boolean.Parse(strBoolValue);
						break;
					case "mastercard":
						strBoolValue = child.nodeTypedValue.ToString();
						this.mb_MasterCard = Boolean.Parse(strBoolValue);
						break;
					case "dancard":
						strBoolValue = child.nodeTypedValue.ToString();
						this.mb_DanCard = Boolean.Parse(strBoolValue);
						break;
				case "merchant-cat-enabled":
						{
							strBoolValue = child.nodeTypedValue.ToString();
							mb_MerchantCategoryEnabled = Boolean.Parse(strBoolValue);
						}
						break;
					case "merchant-cat":
						this.ms_MerchantCategory = child.nodeTypedValue.ToString();
						break;
				}
			}
		}

		/// <summary>
		/// Creates the element in the root's namespace and stores the value's ToString, so booleans
		/// are written as "True" or "False", which Boolean.Parse reads back.
		/// </summary>
		private void AddNode(IXMLDOMNode ak_Root, String as_Name, object ak_Value)
		{
			IXMLDOMNode child = ak_Root.ownerDocument.createNode(DOMNodeType.NODE_ELEMENT, as_Name, ak_Root.namespaceURI);
			child.nodeTypedValue = ak_Value.ToString();
			ak_Root.appendChild(child);
		}

		public void Save(IXMLDOMNode ak_Root) 
		{
			this.AddNode(ak_Root, "merchant-id", ms_MerchantId);
			this.AddNode(ak_Root, "validation-code", ms_ValidationCode);
			this.AddNode(ak_Root, "american-express", mb_Amex);
			this.AddNode(ak_Root, "visa", mb_Visa);
			this.AddNode(ak_Root, "dinersclub", mb_DinersClub);
			this.AddNode(ak_Root, "mastercard", mb_MasterCard);
			this.AddNode(ak_Root, "dancard", mb_DanCard);
			this.AddNode(ak_Root, "merchant-cat-enabled", mb_MerchantCategoryEnabled);
			this.AddNode(ak_Root, "merchant-cat", ms_MerchantCategory);
		}

		/// <summary>
		/// Returns an empty string while the category is disabled, whatever text is stored.
		/// </summary>
		public String GetMerchantCategory()
		{
			if(!mb_MerchantCategoryEnabled) 
			{
				return "";
			} 
			return ms_MerchantCategory;
		}
	}
}
