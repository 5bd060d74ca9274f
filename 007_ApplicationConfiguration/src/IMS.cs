using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="IMSSOAP", Namespace="http://mos.updates.example/")]
public class IMS : System.Web.Services.Protocols.SoapHttpClientProtocol {

    private System.Threading.SendOrPostCallback getDataOperationCompleted;

    public IMS() {
        this.Url = "http://mos.updates.example/webservice/apps.php";
    }

    public event getDataCompletedEventHandler getDataCompleted;

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.updates.example/getData", RequestNamespace="http://www.updates.example/", ResponseNamespace="http://www.updates.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("outXML", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string getData([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inXML) {
        object[] results = this.Invoke("getData", new object[] {
        inXML});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BegingetData(string inXML, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getData", new object[] {
        inXML}, callback, asyncState);
    }

    public string EndgetData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void getDataAsync(string inXML) {
        this.getDataAsync(inXML, null);
    }

    public void getDataAsync(string inXML, object userState) {
        if ((this.getDataOperationCompleted == null)) {
            this.getDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataOperationCompleted);
        }
        this.InvokeAsync("getData", new object[] {
                    inXML}, this.getDataOperationCompleted, userState);
    }

    private void OngetDataOperationCompleted(object arg) {
        if ((this.getDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getDataCompleted(this, new getDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}
