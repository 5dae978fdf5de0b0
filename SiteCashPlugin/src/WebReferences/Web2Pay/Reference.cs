// Client of the Web2Pay SOAP service, in the form a web reference generates it. Its address is
// the setting "Web2Pay.Web2Pay.Pay2" in the appSettings of the host program's config file.
namespace Web2Pay.Web2Pay {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="Pay2Soap", Namespace="urn:web2pay:pay2")]
    public class Pay2 : SoapHttpClientProtocol {

        // Read before the first proxy is built: under Mono, building one puts System.Web's
        // configuration in place, which in a test runner's AppDomain no longer sees its appSettings.
        private static readonly string urlSetting = System.Configuration.ConfigurationManager.AppSettings["Web2Pay.Web2Pay.Pay2"];

        public Pay2() {
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
        }

        [SoapDocumentMethodAttribute("urn:web2pay:pay2/RequestNoCardRead", RequestNamespace="urn:web2pay:pay2", ResponseNamespace="urn:web2pay:pay2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Web2PayResult RequestNoCardRead(string merchantId, string validationCode, string trackData, string cardNumber, string cardValidDate, string cardVerificationText, string transactionAmount, string currency, string transactionId, string merchantCategory) {
            object[] results = this.Invoke("RequestNoCardRead", new object[] {
                        merchantId,
                        validationCode,
                        trackData,
                        cardNumber,
                        cardValidDate,
                        cardVerificationText,
                        transactionAmount,
                        currency,
                        transactionId,
                        merchantCategory});
            return ((Web2PayResult)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace="urn:web2pay:pay2")]
    public class Web2PayResult {
        public int ReturnCode;
        public string ReturnText;
        public string CaptureAmount;
        public string Currency;
    }
}
