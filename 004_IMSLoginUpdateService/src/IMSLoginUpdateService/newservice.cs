/*
 * Calls a SOAP web service over HTTP through a client proxy and defines XML-serializable types in
 * that service's namespace. newservice reads its endpoint from configuration and exposes
 * uploadDoctorList, which sends one XML string as a document-literal, wrapped request and blocks
 * until the reply. The data classes describe a nested XML shape: a table carries header strings
 * and a body of content elements, and each content element holds repeated object elements with id
 * and value attributes. The delegates give completion-callback signatures for asynchronous calls.
 * uploadDoctorListCompletedEventArgs carries the raw results of such a call and hands out the
 * first result as a string, rethrowing any failure first.
 */
using System;
using System.ServiceProcess;


namespace IMSLoginUpdateService
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Namespace = "http://172.16.14.2/TabletOnline", Name = "newservice")]
    public partial class newservice : global::System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <remarks/>
        public newservice()
        {
            // The address comes from the newserviceUrl key in appSettings. If that key is absent,
            // Url stays null and no request can be sent until it is set.
            this.Url = global::System.Configuration.ConfigurationManager.AppSettings["newserviceUrl"];
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://172.16.14.2/TabletOnline/uploadDoctorList", RequestNamespace = "http://172.16.14.2/TabletOnline", ResponseNamespace = "http://172.16.14.2/TabletOnline", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uploadDoctorList(string xmldata)
        {
            // Invoke serializes xmldata as the single wrapped parameter, posts it to Url with the
            // SOAPAction named in the attribute above and waits for the response. A SOAP fault
            // from the server surfaces as an exception, and the returned values are discarded.
            this.Invoke("uploadDoctorList", new object[] {
                        xmldata});
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://172.16.14.2/TabletOnline")]
    public partial class objects
    {

        /// <summary>
        /// Serialized as the id attribute of the element, not as a child element, because of
        /// XmlAttribute on the property.
        /// </summary>
        private string idField;

        /// <summary>
        /// Serialized as the value attribute. A null value means the attribute is left out of the
        /// XML.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://172.16.14.2/TabletOnline")]
    public partial class content
    {

        /// <summary>
        /// Each item is written as a separate &lt;object&gt; element directly inside the content
        /// element, with no wrapper. A null or empty array writes none.
        /// </summary>
        private objects[] objectField;

        /// <summary>
        /// Written as the name attribute of the content element.
        /// </summary>
        private string nameField;

        /// <summary>
        /// Written as the id attribute of the content element, which is separate from the id of
        /// each object inside it.
        /// </summary>
        private string idField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("object")]
        public objects[] @object
        {
            // The property name is escaped with @ because object is a C# keyword. XmlElement maps
            // it back to the element name "object".
            get
            {
                return this.objectField;
            }
            set
            {
                this.objectField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://172.16.14.2/TabletOnline")]
    public partial class table
    {

        /// <summary>
        /// Written inside a &lt;headers&gt; wrapper element, one child per string. With IsNullable
        /// false, null entries are not written as nil elements.
        /// </summary>
        private string[] headersField;

        /// <summary>
        /// Written inside a &lt;body&gt; wrapper with one &lt;content&gt; child per item. A null
        /// list leaves the body out of the XML.
        /// </summary>
        private System.Collections.Generic.List<content> bodyField;

        /// <summary>
        /// Written as the id attribute of the table element.
        /// </summary>
        private string idField;

        /// <summary>
        /// Written as the user_id attribute, keeping the underscore as it appears in the XML.
        /// </summary>
        private string user_idField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public string[] headers
        {
            get
            {
                return this.headersField;
            }
            set
            {
                this.headersField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("content", IsNullable = false)]
        public System.Collections.Generic.List<content> body
        {
            // The getter returns the stored list itself, so adding to it changes what gets
            // serialized.
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_id
        {
            get
            {
                return this.user_idField;
            }
            set
            {
                this.user_idField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void logAutoBackupCompletedEventHandler(object sender, logAutoBackupCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void logDbChangeExecutionCompletedEventHandler(object sender, logDbChangeExecutionCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void logDbChangeExecutionDetailCompletedEventHandler(object sender, logDbChangeExecutionDetailCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void makeTaskStatusDoneCompletedEventHandler(object sender, makeTaskStatusDoneCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void objectsIntoArrayCompletedEventHandler(object sender, objectsIntoArrayCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void parseXmlToArrayCompletedEventHandler(object sender, parseXmlToArrayCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void saveEMCUpdateDetailsCompletedEventHandler(object sender, saveEMCUpdateDetailsCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void sendEmailCompletedEventHandler(object sender, sendEmailCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void sessionSurveyReportCompletedEventHandler(object sender, sessionSurveyReportCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void setEmpProductivityTrackerDetailCompletedEventHandler(object sender, setEmpProductivityTrackerDetailCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void setEmployeeTrackApplicationCompletedEventHandler(object sender, setEmployeeTrackApplicationCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void storeLogCompletedEventHandler(object sender, storeLogCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void submitStatusCompletedEventHandler(object sender, submitStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void syncSystemParamsCompletedEventHandler(object sender, syncSystemParamsCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateClientGoLiveDateCompletedEventHandler(object sender, updateClientGoLiveDateCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateClientStatusCompletedEventHandler(object sender, updateClientStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateClientTableInfoCompletedEventHandler(object sender, updateClientTableInfoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateScheduleStatusCompletedEventHandler(object sender, updateScheduleStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateStatusCompletedEventHandler(object sender, updateStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateToBeUpdatedCasesCompletedEventHandler(object sender, updateToBeUpdatedCasesCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void uploadDoctorListCompletedEventHandler(object sender, uploadDoctorListCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class uploadDoctorListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values read from the service reply. Index 0 is the operation's return value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can construct it. A non-null exception means the async call failed.
        /// The MOS service's uploadDoctorList returns a string, read through Result.
        /// </summary>
        internal uploadDoctorListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            // The array is kept as given and read only through Result.
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                // Throws InvalidOperationException if the call was cancelled, or a
                // TargetInvocationException wrapping Error if the call failed. A result is
                // returned only from a completed call.
                this.RaiseExceptionIfNecessary();
                // The first reply value is cast to string. A null entry yields null rather than an
                // error.
                return ((string)(this.results[0]));
            }
        }
    }
}
