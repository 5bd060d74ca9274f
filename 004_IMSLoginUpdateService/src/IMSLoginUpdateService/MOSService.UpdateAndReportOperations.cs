/*
 * Wraps a set of remote SOAP operations (schedule status updates, version and project lookups, log
 * submission, XML conversion helpers, client license registration, office reports and a portal
 * status check) as members of a SoapHttpClientProtocol subclass. Each operation is reachable in
 * three ways: a blocking method that calls Invoke, a Begin/End pair that follows the IAsyncResult
 * pattern, and an Async method that starts the call and later raises a completion event through a
 * cached SendOrPostCallback. Every wrapper packs its string arguments into an object array in
 * parameter order, and every synchronous or End method returns element 0 of the reply cast to
 * string. The only state the methods share is the per-operation callback and event fields.
 */
namespace IMSLoginUpdateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts an updateScheduleStatus call without blocking; the result arrives later through
        /// OnupdateScheduleStatusOperationCompleted. Both arguments are strings, so any number
        /// passed as intScheduleTranId must already be formatted as text by the caller.
        /// </summary>
        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId, object userState) {
            // The callback delegate is built on first use and then kept on the instance, so later
            // calls reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.updateScheduleStatusOperationCompleted == null)) {
                this.updateScheduleStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateScheduleStatusOperationCompleted);
            }
            // The array positions must follow the parameter order of the updateScheduleStatus SOAP
            // method, because the arguments are serialized by position, not by name.
            object[] _args = new object[2];
            _args[0] = strStatus;
            _args[1] = intScheduleTranId;
            // InvokeAsync returns at once; the framework later posts the completion callback on
            // the synchronization context captured when the call started. userState is handed back
            // unchanged in the event args, and HttpWebClientProtocol.CancelAsync uses it to pick
            // out the call to cancel.
            this.InvokeAsync("updateScheduleStatus", _args, this.updateScheduleStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an updateScheduleStatus call finishes, whether it succeeded, failed or was
        /// cancelled. It converts the framework's generic completion data into the
        /// operation-specific event args.
        /// </summary>
        private void OnupdateScheduleStatusOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, and that includes any
            // exception held in Error.
            if ((this.updateScheduleStatusCompletedEvent != null)) {
                // The framework always passes an InvokeCompletedEventArgs for callbacks registered
                // through InvokeAsync, so this cast holds for calls started by
                // updateScheduleStatusAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are, so a failure
                // reaches the handler as Error and is not thrown here.
                this.updateScheduleStatusCompletedEvent(this, new updateScheduleStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP with empty request and response namespaces; the string "getIDBVersionId"
        /// passed to Invoke must match this method's name, because Invoke looks up this attribute's
        /// metadata by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIDBVersionId", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIDBVersionIdResponse")]
        public string getIDBVersionId(string intVersionId) {
            // Blocks the calling thread until the reply arrives or the request fails; a SOAP fault
            // or transport error is thrown here instead of being returned.
            object[] results = this.Invoke("getIDBVersionId", new object[] {
                        intVersionId});
            // Element 0 holds the return value, deserialized as the declared string type, so it is
            // either a string or null when the reply carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns an IAsyncResult that must later be
        /// passed to EndgetIDBVersionId to collect the value.
        /// </summary>
        public System.IAsyncResult BegingetIDBVersionId(string intVersionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIDBVersionId", new object[] {
                        intVersionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if the call is still running, then rethrows any failure from the
        /// call, so errors surface here rather than in Begin.
        /// </summary>
        public string EndgetIDBVersionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means the call cannot be singled out later by CancelAsync.
        /// </summary>
        public void getIDBVersionIdAsync(string intVersionId) {
            this.getIDBVersionIdAsync(intVersionId, null);
        }
        
        /// <summary>
        /// Event-based counterpart of getIDBVersionId; the reply is delivered through
        /// OngetIDBVersionIdOperationCompleted rather than returned.
        /// </summary>
        public void getIDBVersionIdAsync(string intVersionId, object userState) {
            if ((this.getIDBVersionIdOperationCompleted == null)) {
                this.getIDBVersionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIDBVersionIdOperationCompleted);
            }
            // A single-slot array, matching the one parameter of getIDBVersionId.
            object[] _args = new object[1];
            _args[0] = intVersionId;
            this.InvokeAsync("getIDBVersionId", _args, this.getIDBVersionIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the getIDBVersionId completion event with typed args; handlers should check Error
        /// and Cancelled before they use the result.
        /// </summary>
        private void OngetIDBVersionIdOperationCompleted(object arg) {
            if ((this.getIDBVersionIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIDBVersionIdCompletedEvent(this, new getIDBVersionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC binding as the other operations here; the response's return element is named
        /// getIDBProjectIdResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIDBProjectId", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIDBProjectIdResponse")]
        public string getIDBProjectId(string intProjectId) {
            // intProjectId travels as text; the method does nothing to check that it holds a
            // number.
            object[] results = this.Invoke("getIDBProjectId", new object[] {
                        intProjectId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pair for getIDBProjectId; callback runs when the request
        /// completes and asyncState is handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetIDBProjectId(string intProjectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIDBProjectId", new object[] {
                        intProjectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BegingetIDBProjectId; the cast assumes a string or
        /// null in slot 0.
        /// </summary>
        public string EndgetIDBProjectId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getIDBProjectIdAsync(string intProjectId) {
            this.getIDBProjectIdAsync(intProjectId, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async methods, keyed to the getIDBProjectId field
        /// and handler.
        /// </summary>
        public void getIDBProjectIdAsync(string intProjectId, object userState) {
            if ((this.getIDBProjectIdOperationCompleted == null)) {
                this.getIDBProjectIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIDBProjectIdOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intProjectId;
            this.InvokeAsync("getIDBProjectId", _args, this.getIDBProjectIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// If getIDBProjectIdCompletedEvent has no handlers attached, a finished call leaves no
        /// trace.
        /// </summary>
        private void OngetIDBProjectIdOperationCompleted(object arg) {
            if ((this.getIDBProjectIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIDBProjectIdCompletedEvent(this, new getIDBProjectIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends log content plus a schedule transaction id and returns the service's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLogDetailsResponse")]
        public string getLogDetails(string strXML, string intScheduleTranId) {
            // strXML is serialized as an ordinary string, so its markup is escaped inside the SOAP
            // body instead of being embedded as XML elements.
            object[] results = this.Invoke("getLogDetails", new object[] {
                        strXML,
                        intScheduleTranId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Argument order here must match the synchronous getLogDetails signature, strXML first and
        /// intScheduleTranId second.
        /// </summary>
        public System.IAsyncResult BegingetLogDetails(string strXML, string intScheduleTranId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLogDetails", new object[] {
                        strXML,
                        intScheduleTranId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a call started by BegingetLogDetails and returns its string result, or throws the
        /// failure the call met.
        /// </summary>
        public string EndgetLogDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getLogDetailsAsync(string strXML, string intScheduleTranId) {
            this.getLogDetailsAsync(strXML, intScheduleTranId, null);
        }
        
        /// <summary>
        /// Non-blocking getLogDetails; the log payload is held in the argument array until the
        /// request is sent.
        /// </summary>
        public void getLogDetailsAsync(string strXML, string intScheduleTranId, object userState) {
            if ((this.getLogDetailsOperationCompleted == null)) {
                this.getLogDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLogDetailsOperationCompleted);
            }
            object[] _args = new object[2];
            _args[0] = strXML;
            _args[1] = intScheduleTranId;
            this.InvokeAsync("getLogDetails", _args, this.getLogDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in getLogDetailsCompletedEventArgs; UserState is the object
        /// given to getLogDetailsAsync.
        /// </summary>
        private void OngetLogDetailsOperationCompleted(object arg) {
            if ((this.getLogDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLogDetailsCompletedEvent(this, new getLogDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as getLogDetails, posted to the separate getCriticalLogDetails
        /// remote method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCriticalLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCriticalLogDetailsResponse")]
        public string getCriticalLogDetails(string strXML, string intScheduleTranId) {
            // Blocks until the service answers; the two strings are sent in the order listed.
            object[] results = this.Invoke("getCriticalLogDetails", new object[] {
                        strXML,
                        intScheduleTranId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin/End variant for getCriticalLogDetails; pair each Begin with exactly one
        /// EndgetCriticalLogDetails call.
        /// </summary>
        public System.IAsyncResult BegingetCriticalLogDetails(string strXML, string intScheduleTranId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCriticalLogDetails", new object[] {
                        strXML,
                        intScheduleTranId}, callback, asyncState);
        }
        
        public string EndgetCriticalLogDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getCriticalLogDetailsAsync(string strXML, string intScheduleTranId) {
            this.getCriticalLogDetailsAsync(strXML, intScheduleTranId, null);
        }
        
        /// <summary>
        /// Stores the callback in getCriticalLogDetailsOperationCompleted, separate from the
        /// getLogDetails callback, so the two operations can be in flight at the same time.
        /// </summary>
        public void getCriticalLogDetailsAsync(string strXML, string intScheduleTranId, object userState) {
            if ((this.getCriticalLogDetailsOperationCompleted == null)) {
                this.getCriticalLogDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCriticalLogDetailsOperationCompleted);
            }
            object[] _args = new object[2];
            _args[0] = strXML;
            _args[1] = intScheduleTranId;
            this.InvokeAsync("getCriticalLogDetails", _args, this.getCriticalLogDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches only to subscribers of getCriticalLogDetailsCompletedEvent; no other event is
        /// raised for this operation.
        /// </summary>
        private void OngetCriticalLogDetailsOperationCompleted(object arg) {
            if ((this.getCriticalLogDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCriticalLogDetailsCompletedEvent(this, new getCriticalLogDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one string of XML text to the remote parseXmlToArray method; the conversion
        /// happens on the server and the result comes back as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("parseXmlToArray", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseXmlToArrayResponse")]
        public string parseXmlToArray(string Xml) {
            // The Xml argument is escaped like any other string parameter before sending.
            object[] results = this.Invoke("parseXmlToArray", new object[] {
                        Xml});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginparseXmlToArray(string Xml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseXmlToArray", new object[] {
                        Xml}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever string the server produced; this method does not parse it further.
        /// </summary>
        public string EndparseXmlToArray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void parseXmlToArrayAsync(string Xml) {
            this.parseXmlToArrayAsync(Xml, null);
        }
        
        /// <summary>
        /// Non-blocking form of parseXmlToArray; its completion flows through
        /// OnparseXmlToArrayOperationCompleted.
        /// </summary>
        public void parseXmlToArrayAsync(string Xml, object userState) {
            if ((this.parseXmlToArrayOperationCompleted == null)) {
                this.parseXmlToArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnparseXmlToArrayOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = Xml;
            this.InvokeAsync("parseXmlToArray", _args, this.parseXmlToArrayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to parseXmlToArrayCompletedEvent when it has handlers.
        /// </summary>
        private void OnparseXmlToArrayOperationCompleted(object arg) {
            if ((this.parseXmlToArrayCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.parseXmlToArrayCompletedEvent(this, new parseXmlToArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both arguments are plain strings, so whatever list format arrObjData and arrSkipIndices
        /// use must be built by the caller and read by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("objectsIntoArray", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("objectsIntoArrayResponse")]
        public string objectsIntoArray(string arrObjData, string arrSkipIndices) {
            // arrObjData goes in position 0 and arrSkipIndices in position 1; swapping them would
            // send each value under the other's part.
            object[] results = this.Invoke("objectsIntoArray", new object[] {
                        arrObjData,
                        arrSkipIndices});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginobjectsIntoArray(string arrObjData, string arrSkipIndices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("objectsIntoArray", new object[] {
                        arrObjData,
                        arrSkipIndices}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an objectsIntoArray call and returns its string reply.
        /// </summary>
        public string EndobjectsIntoArray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices) {
            this.objectsIntoArrayAsync(arrObjData, arrSkipIndices, null);
        }
        
        /// <summary>
        /// Starts objectsIntoArray without blocking; the result is raised through the
        /// objectsIntoArrayCompleted event.
        /// </summary>
        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices, object userState) {
            if ((this.objectsIntoArrayOperationCompleted == null)) {
                this.objectsIntoArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobjectsIntoArrayOperationCompleted);
            }
            object[] _args = new object[2];
            _args[0] = arrObjData;
            _args[1] = arrSkipIndices;
            this.InvokeAsync("objectsIntoArray", _args, this.objectsIntoArrayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Checks and raises objectsIntoArrayCompleted, the event field name this operation uses.
        /// </summary>
        private void OnobjectsIntoArrayOperationCompleted(object arg) {
            if ((this.objectsIntoArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.objectsIntoArrayCompleted(this, new objectsIntoArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers client license and machine details with the service through eleven string
        /// parameters, strLicenseCount included, and returns its string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertClientLicenseDetail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertClientLicenseDetailResponse")]
        public string insertClientLicenseDetail(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId) {
            // The eleven values are sent in declaration order; adding or reordering a parameter
            // here means changing the Begin and Async variants as well.
            object[] results = this.Invoke("insertClientLicenseDetail", new object[] {
                        strBranezaId,
                        strMacId,
                        strLicenseType,
                        strLicenseCount,
                        strLicensedUser,
                        strLicensedCompany,
                        strIPAddress,
                        strUserDomainName,
                        strUserName,
                        strMachineName,
                        strEmployeeId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same eleven arguments in the same order, followed by the callback and state used by the
        /// IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BegininsertClientLicenseDetail(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insertClientLicenseDetail", new object[] {
                        strBranezaId,
                        strMacId,
                        strLicenseType,
                        strLicenseCount,
                        strLicensedUser,
                        strLicensedCompany,
                        strIPAddress,
                        strUserDomainName,
                        strUserName,
                        strMachineName,
                        strEmployeeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of a call started with BegininsertClientLicenseDetail; errors from
        /// the call are thrown here.
        /// </summary>
        public string EndinsertClientLicenseDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, keeping the eleven arguments in place.
        /// </summary>
        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId) {
            this.insertClientLicenseDetailAsync(strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId, null);
        }
        
        /// <summary>
        /// Event-based form of insertClientLicenseDetail; the caller's thread is not held while the
        /// request runs.
        /// </summary>
        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId, object userState) {
            if ((this.insertClientLicenseDetailOperationCompleted == null)) {
                this.insertClientLicenseDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertClientLicenseDetailOperationCompleted);
            }
            // Eleven slots, filled below at indexes 0 to 10 in the same order as the synchronous
            // method's parameters.
            object[] _args = new object[11];
            _args[0] = strBranezaId;
            _args[1] = strMacId;
            _args[2] = strLicenseType;
            _args[3] = strLicenseCount;
            _args[4] = strLicensedUser;
            _args[5] = strLicensedCompany;
            _args[6] = strIPAddress;
            _args[7] = strUserDomainName;
            _args[8] = strUserName;
            _args[9] = strMachineName;
            _args[10] = strEmployeeId;
            // The request is queued and the callback registered in one step; the method returns
            // before any network traffic completes.
            this.InvokeAsync("insertClientLicenseDetail", _args, this.insertClientLicenseDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion of insertClientLicenseDetail to the
        /// insertClientLicenseDetailCompleted event.
        /// </summary>
        private void OninsertClientLicenseDetailOperationCompleted(object arg) {
            if ((this.insertClientLicenseDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertClientLicenseDetailCompleted(this, new insertClientLicenseDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four strings, among them strBuildDate, whose date format is left entirely to the
        /// caller, and returns the service's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateToBeUpdatedCases", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateToBeUpdatedCasesResponse")]
        public string updateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId) {
            // Positions 0 to 3 carry intBranezaId, intIDBVersionId, strBuildDate and intEmpId in
            // that order.
            object[] results = this.Invoke("updateToBeUpdatedCases", new object[] {
                        intBranezaId,
                        intIDBVersionId,
                        strBuildDate,
                        intEmpId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half for updateToBeUpdatedCases; the four arguments keep the synchronous order.
        /// </summary>
        public System.IAsyncResult BeginupdateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateToBeUpdatedCases", new object[] {
                        intBranezaId,
                        intIDBVersionId,
                        strBuildDate,
                        intEmpId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns slot 0 of the reply from an updateToBeUpdatedCases call started with Begin.
        /// </summary>
        public string EndupdateToBeUpdatedCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId) {
            this.updateToBeUpdatedCasesAsync(intBranezaId, intIDBVersionId, strBuildDate, intEmpId, null);
        }
        
        /// <summary>
        /// Builds the four-element argument array and starts updateToBeUpdatedCases asynchronously.
        /// </summary>
        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, object userState) {
            if ((this.updateToBeUpdatedCasesOperationCompleted == null)) {
                this.updateToBeUpdatedCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateToBeUpdatedCasesOperationCompleted);
            }
            object[] _args = new object[4];
            _args[0] = intBranezaId;
            _args[1] = intIDBVersionId;
            _args[2] = strBuildDate;
            _args[3] = intEmpId;
            this.InvokeAsync("updateToBeUpdatedCases", _args, this.updateToBeUpdatedCasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateToBeUpdatedCasesCompleted with the result, error, cancel flag and caller
        /// state.
        /// </summary>
        private void OnupdateToBeUpdatedCasesOperationCompleted(object arg) {
            if ((this.updateToBeUpdatedCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateToBeUpdatedCasesCompleted(this, new updateToBeUpdatedCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One office id in, one string report out; the report's content and format come from the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("agentAvailabilityReport", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("agentAvailabilityReportResponse")]
        public string agentAvailabilityReport(string intOfficeId) {
            // A blocking call, so calling it from a UI thread freezes that thread until the report
            // returns.
            object[] results = this.Invoke("agentAvailabilityReport", new object[] {
                        intOfficeId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginagentAvailabilityReport(string intOfficeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("agentAvailabilityReport", new object[] {
                        intOfficeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an agentAvailabilityReport call and returns its report string.
        /// </summary>
        public string EndagentAvailabilityReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void agentAvailabilityReportAsync(string intOfficeId) {
            this.agentAvailabilityReportAsync(intOfficeId, null);
        }
        
        /// <summary>
        /// Non-blocking report request; the report arrives in agentAvailabilityReportCompleted.
        /// </summary>
        public void agentAvailabilityReportAsync(string intOfficeId, object userState) {
            if ((this.agentAvailabilityReportOperationCompleted == null)) {
                this.agentAvailabilityReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnagentAvailabilityReportOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intOfficeId;
            this.InvokeAsync("agentAvailabilityReport", _args, this.agentAvailabilityReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the agentAvailabilityReport outcome when agentAvailabilityReportCompleted has
        /// subscribers.
        /// </summary>
        private void OnagentAvailabilityReportOperationCompleted(object arg) {
            if ((this.agentAvailabilityReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agentAvailabilityReportCompleted(this, new agentAvailabilityReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same single-office-id shape as the other report operations, sent to the
        /// sessionSurveyReport remote method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("sessionSurveyReport", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("sessionSurveyReportResponse")]
        public string sessionSurveyReport(string intOfficeId) {
            // intOfficeId is sent as text, as in every report call here.
            object[] results = this.Invoke("sessionSurveyReport", new object[] {
                        intOfficeId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsessionSurveyReport(string intOfficeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sessionSurveyReport", new object[] {
                        intOfficeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a sessionSurveyReport call; a failed call throws here.
        /// </summary>
        public string EndsessionSurveyReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void sessionSurveyReportAsync(string intOfficeId) {
            this.sessionSurveyReportAsync(intOfficeId, null);
        }
        
        /// <summary>
        /// Starts sessionSurveyReport and routes the completion to
        /// OnsessionSurveyReportOperationCompleted.
        /// </summary>
        public void sessionSurveyReportAsync(string intOfficeId, object userState) {
            if ((this.sessionSurveyReportOperationCompleted == null)) {
                this.sessionSurveyReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsessionSurveyReportOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intOfficeId;
            this.InvokeAsync("sessionSurveyReport", _args, this.sessionSurveyReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises sessionSurveyReportCompleted with typed event args.
        /// </summary>
        private void OnsessionSurveyReportOperationCompleted(object arg) {
            if ((this.sessionSurveyReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sessionSurveyReportCompleted(this, new sessionSurveyReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the caseStatisticsPerEmployee report for one office and returns it as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("caseStatisticsPerEmployee", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("caseStatisticsPerEmployeeResponse")]
        public string caseStatisticsPerEmployee(string intOfficeId) {
            object[] results = this.Invoke("caseStatisticsPerEmployee", new object[] {
                        intOfficeId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half for caseStatisticsPerEmployee; callback and asyncState come back through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegincaseStatisticsPerEmployee(string intOfficeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("caseStatisticsPerEmployee", new object[] {
                        intOfficeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the report string once the call started with BegincaseStatisticsPerEmployee
        /// finishes.
        /// </summary>
        public string EndcaseStatisticsPerEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void caseStatisticsPerEmployeeAsync(string intOfficeId) {
            this.caseStatisticsPerEmployeeAsync(intOfficeId, null);
        }
        
        /// <summary>
        /// Event-based caseStatisticsPerEmployee; the callback field is set once and reused on
        /// later calls.
        /// </summary>
        public void caseStatisticsPerEmployeeAsync(string intOfficeId, object userState) {
            if ((this.caseStatisticsPerEmployeeOperationCompleted == null)) {
                this.caseStatisticsPerEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OncaseStatisticsPerEmployeeOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intOfficeId;
            this.InvokeAsync("caseStatisticsPerEmployee", _args, this.caseStatisticsPerEmployeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises caseStatisticsPerEmployeeCompleted when handlers are attached.
        /// </summary>
        private void OncaseStatisticsPerEmployeeOperationCompleted(object arg) {
            if ((this.caseStatisticsPerEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.caseStatisticsPerEmployeeCompleted(this, new caseStatisticsPerEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Calls getAgentAvailabilityReport, a remote method distinct from agentAvailabilityReport
        /// above, with the same one-argument shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAgentAvailabilityReport", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAgentAvailabilityReportResponse")]
        public string getAgentAvailabilityReport(string intOfficeId) {
            // Blocks until the getAgentAvailabilityReport reply arrives.
            object[] results = this.Invoke("getAgentAvailabilityReport", new object[] {
                        intOfficeId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAgentAvailabilityReport(string intOfficeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAgentAvailabilityReport", new object[] {
                        intOfficeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a getAgentAvailabilityReport call and returns its string.
        /// </summary>
        public string EndgetAgentAvailabilityReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAgentAvailabilityReportAsync(string intOfficeId) {
            this.getAgentAvailabilityReportAsync(intOfficeId, null);
        }
        
        /// <summary>
        /// Starts getAgentAvailabilityReport asynchronously with its own callback field.
        /// </summary>
        public void getAgentAvailabilityReportAsync(string intOfficeId, object userState) {
            if ((this.getAgentAvailabilityReportOperationCompleted == null)) {
                this.getAgentAvailabilityReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAgentAvailabilityReportOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intOfficeId;
            this.InvokeAsync("getAgentAvailabilityReport", _args, this.getAgentAvailabilityReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getAgentAvailabilityReportCompleted.
        /// </summary>
        private void OngetAgentAvailabilityReportOperationCompleted(object arg) {
            if ((this.getAgentAvailabilityReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAgentAvailabilityReportCompleted(this, new getAgentAvailabilityReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element here is named getAgentStatistics, while the other operations use the
        /// Response suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAgentStatistics", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAgentStatistics")]
        public string getAgentStatistics(string intOfficeId) {
            // Sends the office id and waits for the statistics string.
            object[] results = this.Invoke("getAgentStatistics", new object[] {
                        intOfficeId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAgentStatistics(string intOfficeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAgentStatistics", new object[] {
                        intOfficeId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a getAgentStatistics call, rethrowing any failure from it.
        /// </summary>
        public string EndgetAgentStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAgentStatisticsAsync(string intOfficeId) {
            this.getAgentStatisticsAsync(intOfficeId, null);
        }
        
        /// <summary>
        /// Non-blocking getAgentStatistics; results arrive through getAgentStatisticsCompleted.
        /// </summary>
        public void getAgentStatisticsAsync(string intOfficeId, object userState) {
            if ((this.getAgentStatisticsOperationCompleted == null)) {
                this.getAgentStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAgentStatisticsOperationCompleted);
            }
            object[] _args = new object[1];
            _args[0] = intOfficeId;
            this.InvokeAsync("getAgentStatistics", _args, this.getAgentStatisticsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAgentStatisticsCompleted with the outcome of the call.
        /// </summary>
        private void OngetAgentStatisticsOperationCompleted(object arg) {
            if ((this.getAgentStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAgentStatisticsCompleted(this, new getAgentStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends three strings and reads the return value from an element named
        /// patientPortalStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPatientPortalStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("patientPortalStatus")]
        public string getPatientPortalStatus(string strBranezaId, string strIp, string strDateTime)
        {
            // strDateTime is passed through as text, so the caller decides its date format.
            object[] results = this.Invoke("getPatientPortalStatus", new object[] {
                        strBranezaId,
                        strIp,
                        strDateTime});
            return ((string)(results[0]));
        }

        /// <summary>
        /// IAsyncResult form of getPatientPortalStatus, with the same three arguments in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BegingetPatientPortalStatus(string strBranezaId, string strIp, string strDateTime, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getPatientPortalStatus", new object[] {
                        strBranezaId,
                        strIp,
                        strDateTime}, callback, asyncState);
        }

        /// <summary>
        /// Returns the portal status string from a call started with BegingetPatientPortalStatus.
        /// </summary>
        public string EndgetPatientPortalStatus(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void getPatientPortalStatusAsync(string strBranezaId, string strIp, string strDateTime)
        {
            this.getPatientPortalStatusAsync(strBranezaId, strIp, strDateTime, null);
        }

        /// <summary>
        /// Event-based getPatientPortalStatus; completion goes through
        /// OngetPatientPortalStatusOperationCompleted, which is registered once and cached.
        /// </summary>
        public void getPatientPortalStatusAsync(string strBranezaId, string strIp, string strDateTime, object userState)
        {
            if ((this.getPatientPortalStatusOperationCompleted == null))
            {
                this.getPatientPortalStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPatientPortalStatusOperationCompleted);
            }
            // Three slots in the order strBranezaId, strIp, strDateTime, matching the synchronous
            // signature.
            object[] _args = new object[3];
            _args[0] = strBranezaId;
            _args[1] = strIp;
            _args[2] = strDateTime;
            // Returns immediately; the result and any error come back only through the registered
            // completion callback.
            this.InvokeAsync("getPatientPortalStatus", _args, this.getPatientPortalStatusOperationCompleted, userState);
        }
    }
}
