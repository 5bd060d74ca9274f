/*
 * Exposes remote SOAP RPC operations as methods on the MOSService client proxy, which derives from
 * SoapHttpClientProtocol, and turns off compiler warning CS1591 about missing XML documentation
 * until the matching restore at the end. Most operations come in three forms: a blocking call, a
 * Begin/End pair for the IAsyncResult pattern, and Async overloads for the event-based pattern.
 * The blocking call sends its arguments through Invoke and returns the first element of the result
 * array. In the event-based path each Async method lazily creates and caches a SendOrPostCallback
 * in a field and hands it to InvokeAsync; the matching On...OperationCompleted method later wraps
 * the base class's InvokeCompletedEventArgs in a typed event args object and raises that
 * operation's completion event. An End method must be given the IAsyncResult returned by the Begin
 * method of the same operation.
 */
#pragma warning disable 1591

namespace SetupAutoupdateApplication {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void updateClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor, string strDate, object userState) {
            // The delegate is created only on the first call and then kept in the field, so later
            // calls reuse one instance that routes completion to
            // OnupdateClientGoLiveDateOperationCompleted.
            if ((this.updateClientGoLiveDateOperationCompleted == null)) {
                this.updateClientGoLiveDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientGoLiveDateOperationCompleted);
            }
            // InvokeAsync returns at once. The proxy looks up the SOAP mapping of the method named
            // by the string and serializes the array by position, so the values must follow that
            // method's parameter order.
            this.InvokeAsync("updateClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor,
                        strDate}, this.updateClientGoLiveDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the request started by updateClientGoLiveDateAsync
        /// finishes. It is posted through the SynchronizationContext that was current when the call
        /// began, so on a UI thread the subscribers run on that same thread.
        /// </summary>
        private void OnupdateClientGoLiveDateOperationCompleted(object arg) {
            // When updateClientGoLiveDateCompleted has no handler the outcome, including any error, is dropped without notice.
            if ((this.updateClientGoLiveDateCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs as the object argument, so this
                // cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. A failed
                // call therefore reaches subscribers as a non-null Error rather than as an
                // exception thrown here.
                this.updateClientGoLiveDateCompleted(this, new updateClientGoLiveDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getClientGoLiveDate", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string getClientGoLiveDate(string strBranezaId, string strGoLiveFor) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault from the
            // server surfaces as a SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor});
            // The first element of the result array holds the element named "Result" by the return
            // attribute. A string cast passes a null value through as null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetClientGoLiveDate(string strBranezaId, string strGoLiveFor, System.AsyncCallback callback, object asyncState) {
            // Returns without waiting. The IAsyncResult must later be handed to
            // EndgetClientGoLiveDate to collect the value, and the callback, if given, is invoked
            // when the call completes.
            return this.BeginInvoke("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetClientGoLiveDate(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet and rethrows any exception the
            // remote call produced, so errors from the Begin path appear here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor) {
            // Forwards with a null userState, so the completed event carries null UserState and
            // calls made through this overload cannot be told apart by that value.
            this.getClientGoLiveDateAsync(strBranezaId, strGoLiveFor, null);
        }
        
        /// <remarks/>
        public void getClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor, object userState) {
            // Same lazy caching as the other Async methods: the first call creates the callback
            // and every later call reuses it.
            if ((this.getClientGoLiveDateOperationCompleted == null)) {
                this.getClientGoLiveDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientGoLiveDateOperationCompleted);
            }
            // Two string arguments in the order strBranezaId, strGoLiveFor. Both are strings, so
            // swapping them compiles but sends the values to the wrong server parameters.
            this.InvokeAsync("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor}, this.getClientGoLiveDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured SynchronizationContext after getClientGoLiveDateAsync finishes and
        /// turns the untyped completion data into getClientGoLiveDateCompletedEventArgs.
        /// </summary>
        private void OngetClientGoLiveDateOperationCompleted(object arg) {
            // As in the other completion handlers, nothing is raised when getClientGoLiveDateCompleted has no handler.
            if ((this.getClientGoLiveDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState comes back through invokeArgs.UserState, which is how a
                // subscriber matches this event to the call that started it.
                this.getClientGoLiveDateCompleted(this, new getClientGoLiveDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkVARLogin", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string checkVARLogin(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason) {
            // Five string values in declared order. Because every element is a string, a
            // reordering here would silently change which server parameter receives which value.
            object[] results = this.Invoke("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason});
            // The result is a plain string. Its format is set by the server and nothing in this
            // proxy parses or checks it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckVARLogin(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, System.AsyncCallback callback, object asyncState) {
            // Same five values as the blocking form, followed by the callback and the state object
            // that the returned IAsyncResult will expose as AsyncState.
            return this.BeginInvoke("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcheckVARLogin(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BegincheckVARLogin. Any fault raised by the
            // server during the call is rethrown from this EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason) {
            // Delegates to the six-argument overload with a null userState.
            this.checkVARLoginAsync(strUser, strPassword, strBranezaID, strDBPath, strReason, null);
        }
        
        /// <remarks/>
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, object userState) {
            // The cached callback field is shared by every checkVARLoginAsync call on this proxy
            // instance. It is only assigned when null, so it is created once.
            if ((this.checkVARLoginOperationCompleted == null)) {
                this.checkVARLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckVARLoginOperationCompleted);
            }
            // Starts the request and returns immediately. The outcome is delivered only through
            // checkVARLoginCompleted once OncheckVARLoginOperationCompleted runs.
            this.InvokeAsync("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, this.checkVARLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for checkVARLogin into typed event args. It is called
        /// through the SendOrPostCallback cached in checkVARLoginOperationCompleted.
        /// </summary>
        private void OncheckVARLoginOperationCompleted(object arg) {
            // The login outcome is lost when checkVARLoginCompleted has no handler, because the handler raises nothing in
            // that case.
            if ((this.checkVARLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkVARLoginCompleted(this, new checkVARLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result", DataType="integer")]
        public string checkClientStatus(string strBranezaId) {
            // A single-element array; the one string becomes the only parameter of the
            // checkClientStatus request.
            object[] results = this.Invoke("checkClientStatus", new object[] {
                        strBranezaId});
            // The return attribute marks the value as XML Schema integer, which XmlSerializer maps
            // to a string. The caller receives text and must parse it, and the value is not
            // limited to the range of int.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckClientStatus(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes the same single id plus callback and state. The returned
            // IAsyncResult must be passed to EndcheckClientStatus.
            return this.BeginInvoke("checkClientStatus", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcheckClientStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The returned value is the same schema-integer text as in the blocking form, still
            // unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkClientStatusAsync(string strBranezaId) {
            // Short overload: the call proceeds with a null userState.
            this.checkClientStatusAsync(strBranezaId, null);
        }
        
        /// <remarks/>
        public void checkClientStatusAsync(string strBranezaId, object userState) {
            // The callback is created on first use and reused for every later
            // checkClientStatusAsync call on this instance.
            if ((this.checkClientStatusOperationCompleted == null)) {
                this.checkClientStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientStatusOperationCompleted);
            }
            this.InvokeAsync("checkClientStatus", new object[] {
                        strBranezaId}, this.checkClientStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for checkClientStatusAsync, invoked with the
        /// InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OncheckClientStatusOperationCompleted(object arg) {
            // When checkClientStatusCompleted has no handler the status result and any error are both dropped.
            if ((this.checkClientStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientStatusCompleted(this, new checkClientStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientInfoUpdateRequired", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("strFlag")]
        public bool checkClientInfoUpdateRequired(string strBranezaId) {
            // Sends the single id and waits for a boolean reply whose return element is named
            // "strFlag".
            object[] results = this.Invoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId});
            // This is an unboxing cast. A null first element throws NullReferenceException rather
            // than yielding false, and a value of another type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckClientInfoUpdateRequired(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            // Begin form of checkClientInfoUpdateRequired. It returns at once, and the boolean is
            // read later by EndcheckClientInfoUpdateRequired.
            return this.BeginInvoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckClientInfoUpdateRequired(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule as the blocking form applies, so a null result throws here
            // rather than returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId) {
            // Passes null as userState to the full overload.
            this.checkClientInfoUpdateRequiredAsync(strBranezaId, null);
        }
        
        /// <remarks/>
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId, object userState) {
            // The callback field is filled on the first call so that later calls reuse it.
            if ((this.checkClientInfoUpdateRequiredOperationCompleted == null)) {
                this.checkClientInfoUpdateRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientInfoUpdateRequiredOperationCompleted);
            }
            // Starts the request without blocking. The boolean arrives later inside the completed
            // event args.
            this.InvokeAsync("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, this.checkClientInfoUpdateRequiredOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for checkClientInfoUpdateRequiredAsync. It raises the event named
        /// checkClientInfoUpdateRequiredCompletedEvent.
        /// </summary>
        private void OncheckClientInfoUpdateRequiredOperationCompleted(object arg) {
            // With no subscriber on checkClientInfoUpdateRequiredCompletedEvent, the result and
            // any Error are discarded, because nothing is raised.
            if ((this.checkClientInfoUpdateRequiredCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState travel with Results into the typed args, so
                // subscribers check Error before reading the flag.
                this.checkClientInfoUpdateRequiredCompletedEvent(this, new checkClientInfoUpdateRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateClientTableInfo", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateClientTableInfoResponse")]
        public int updateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
            // Eleven values: two strings followed by nine ints. The ints are boxed into the array.
            // Swapping two of the counts compiles without complaint, yet the server would store
            // each count under the wrong table.
            object[] results = this.Invoke("updateClientTableInfo", new object[] {
                        strBranezaId,
                        strDbService,
                        intScheduleDetailCnt,
                        intPatientCheckInCnt,
                        intProgressMainCnt,
                        intBillingHeaderCnt,
                        intScheduleDoctorCnt,
                        intScheduleResourceCnt,
                        intSecurityUsersCnt,
                        intEmpMasterCnt,
                        intOfficeMasterCnt});
            // The result is unboxed as int, so a null or non-int element throws instead of
            // returning 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, System.AsyncCallback callback, object asyncState) {
            // Same eleven values as the blocking form, then the callback and state. All counts are
            // captured at this call, so later changes by the caller do not affect the request.
            return this.BeginInvoke("updateClientTableInfo", new object[] {
                        strBranezaId,
                        strDbService,
                        intScheduleDetailCnt,
                        intPatientCheckInCnt,
                        intProgressMainCnt,
                        intBillingHeaderCnt,
                        intScheduleDoctorCnt,
                        intScheduleResourceCnt,
                        intSecurityUsersCnt,
                        intEmpMasterCnt,
                        intOfficeMasterCnt}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndupdateClientTableInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the int reply. Any fault from the server call is rethrown by EndInvoke on
            // the line before.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
            // Forwards all eleven values unchanged and adds a null userState.
            this.updateClientTableInfoAsync(strBranezaId, strDbService, intScheduleDetailCnt, intPatientCheckInCnt, intProgressMainCnt, intBillingHeaderCnt, intScheduleDoctorCnt, intScheduleResourceCnt, intSecurityUsersCnt, intEmpMasterCnt, intOfficeMasterCnt, null);
        }
        
        /// <remarks/>
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, object userState) {
            // The callback is created once and cached for every later updateClientTableInfoAsync
            // call.
            if ((this.updateClientTableInfoOperationCompleted == null)) {
                this.updateClientTableInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientTableInfoOperationCompleted);
            }
            // Begins the call and returns. The int reply is delivered through
            // updateClientTableInfoCompletedEvent.
            this.InvokeAsync("updateClientTableInfo", new object[] {
                        strBranezaId,
                        strDbService,
                        intScheduleDetailCnt,
                        intPatientCheckInCnt,
                        intProgressMainCnt,
                        intBillingHeaderCnt,
                        intScheduleDoctorCnt,
                        intScheduleResourceCnt,
                        intSecurityUsersCnt,
                        intEmpMasterCnt,
                        intOfficeMasterCnt}, this.updateClientTableInfoOperationCompleted, userState);
        }
        
        private void OnupdateClientTableInfoOperationCompleted(object arg) {
            // When no subscriber is attached to updateClientTableInfoCompletedEvent, the outcome
            // of the call, including an Error, goes unseen.
            if ((this.updateClientTableInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base class's completion data is wrapped in
                // updateClientTableInfoCompletedEventArgs with the original userState.
                this.updateClientTableInfoCompletedEvent(this, new updateClientTableInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addReferableProvider", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("addReferableProviderResponse")]
        public int addReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
            // Fourteen string values. The first, intBranezaId, is a string despite its prefix and
            // is sent as text. The position of each value decides which provider field the server
            // fills.
            object[] results = this.Invoke("addReferableProvider", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strSex,
                        strAddress,
                        strCity,
                        strState,
                        strZip,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax1,
                        strSpecialtyDesc1,
                        strSpecialtyDesc2});
            // Unboxes the int reply, so a null element throws NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes all fourteen provider strings plus callback and state.
            return this.BeginInvoke("addReferableProvider", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strSex,
                        strAddress,
                        strCity,
                        strState,
                        strZip,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax1,
                        strSpecialtyDesc1,
                        strSpecialtyDesc2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndaddReferableProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the int result from the finished call, after EndInvoke has rethrown any error.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
            // Forwards the fourteen strings with a null userState.
            this.addReferableProviderAsync(intBranezaId, strFirstName, strLastName, strSex, strAddress, strCity, strState, strZip, strEmail, strPhone1, strPhone2, strFax1, strSpecialtyDesc1, strSpecialtyDesc2, null);
        }
        
        /// <remarks/>
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, object userState) {
            // The callback is created lazily and kept in addReferableProviderOperationCompleted
            // for reuse.
            if ((this.addReferableProviderOperationCompleted == null)) {
                this.addReferableProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReferableProviderOperationCompleted);
            }
            // Fourteen values in the same order as the blocking call, so the two paths send
            // identical requests.
            this.InvokeAsync("addReferableProvider", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strSex,
                        strAddress,
                        strCity,
                        strState,
                        strZip,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax1,
                        strSpecialtyDesc1,
                        strSpecialtyDesc2}, this.addReferableProviderOperationCompleted, userState);
        }
        
        private void OnaddReferableProviderOperationCompleted(object arg) {
            // The result is raised only through addReferableProviderCompletedEvent; without a
            // subscriber, nothing reports completion.
            if ((this.addReferableProviderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReferableProviderCompletedEvent(this, new addReferableProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("syncSystemParams", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("syncSystemParamsResponse")]
        public int syncSystemParams(string intBranezaId, string strParamString) {
            // Two strings: the id and a parameter string whose internal format is left to the
            // server and is not built or checked here.
            object[] results = this.Invoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString});
            // Unboxes the int returned by syncSystemParams.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsyncSystemParams(string intBranezaId, string strParamString, System.AsyncCallback callback, object asyncState) {
            // Returns immediately. EndsyncSystemParams must later receive this IAsyncResult.
            return this.BeginInvoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndsyncSystemParams(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The int is read from the first result element after EndInvoke has rethrown any call
            // failure.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void syncSystemParamsAsync(string intBranezaId, string strParamString) {
            // Overload without state; a null userState is supplied.
            this.syncSystemParamsAsync(intBranezaId, strParamString, null);
        }
        
        /// <remarks/>
        public void syncSystemParamsAsync(string intBranezaId, string strParamString, object userState) {
            // The callback is cached on the first call, as for every other Async method here.
            if ((this.syncSystemParamsOperationCompleted == null)) {
                this.syncSystemParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncSystemParamsOperationCompleted);
            }
            // Starts the request; the reply comes back through syncSystemParamsCompletedEvent.
            this.InvokeAsync("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, this.syncSystemParamsOperationCompleted, userState);
        }
        
        private void OnsyncSystemParamsOperationCompleted(object arg) {
            // No subscriber on syncSystemParamsCompletedEvent means the int reply and any Error
            // are dropped.
            if ((this.syncSystemParamsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncSystemParamsCompletedEvent(this, new syncSystemParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_sendMail", RequestNamespace = "", ResponseNamespace = "")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_sendMailResponse")]
        public int fn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName)
        {
            // Five strings in order: to, from, subject, body, from-name. All are strings, so their
            // order is the only thing that ties each value to its server parameter.
            object[] results = this.Invoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName});
            // The int reply is unboxed; what its values mean is decided by the server, not by this
            // proxy.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult Beginfn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName, System.AsyncCallback callback, object asyncState)
        {
            // Same five mail values with callback and state, returning the IAsyncResult for
            // Endfn_ws_mos_sendMail.
            return this.BeginInvoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, callback, asyncState);
        }

        /// <remarks/>
        public int Endfn_ws_mos_sendMail(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the reply after EndInvoke has rethrown any fault from the call.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName)
        {
            // Supplies a null userState and forwards the five values.
            this.fn_ws_mos_sendMailAsync(strTo, strFrom, strSubject, strBody, strFromName, null);
        }

        /// <remarks/>
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName, object userState)
        {
            // The callback field is checked for null so the delegate is built only once per proxy
            // instance.
            if ((this.fn_ws_mos_sendMailOperationCompleted == null))
            {
                this.fn_ws_mos_sendMailOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_sendMailOperationCompleted);
            }
            // Begins the send and returns without waiting for the server.
            this.InvokeAsync("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, this.fn_ws_mos_sendMailOperationCompleted, userState);
        }

        private void Onfn_ws_mos_sendMailOperationCompleted(object arg)
        {
            // The mail result is reported only if fn_ws_mos_sendMailCompletedEvent has a
            // subscriber.
            if ((this.fn_ws_mos_sendMailCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the original userState so several concurrent sends can be
                // matched to their events.
                this.fn_ws_mos_sendMailCompletedEvent(this, new fn_ws_mos_sendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_addNewEmployee", RequestNamespace = "", ResponseNamespace = "")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_addNewEmployeeResponse")]
        public int fn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation)
        {
            // Eight strings: the id, names, contact numbers and designation, sent by position.
            object[] results = this.Invoke("fn_ws_mos_addNewEmployee", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax,
                        strDesignation});
            // Unboxes the int reply to fn_ws_mos_addNewEmployee.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult Beginfn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, System.AsyncCallback callback, object asyncState)
        {
            // The Begin form sends the same eight values and returns an IAsyncResult for
            // Endfn_ws_mos_addNewEmployee.
            return this.BeginInvoke("fn_ws_mos_addNewEmployee", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax,
                        strDesignation}, callback, asyncState);
        }

        /// <remarks/>
        public int Endfn_ws_mos_addNewEmployee(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the int result once EndInvoke has completed or rethrown.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation)
        {
            // Forwards the eight values with a null userState.
            this.fn_ws_mos_addNewEmployeeAsync(intBranezaId, strFirstName, strLastName, strEmail, strPhone1, strPhone2, strFax, strDesignation, null);
        }

        /// <remarks/>
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, object userState)
        {
            // The cached callback for this operation is created on the first call only.
            if ((this.fn_ws_mos_addNewEmployeeOperationCompleted == null))
            {
                this.fn_ws_mos_addNewEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_addNewEmployeeOperationCompleted);
            }
            // Starts the request. The int reply is delivered through
            // fn_ws_mos_addNewEmployeeCompletedEvent.
            this.InvokeAsync("fn_ws_mos_addNewEmployee", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax,
                        strDesignation}, this.fn_ws_mos_addNewEmployeeOperationCompleted, userState);
        }

        private void Onfn_ws_mos_addNewEmployeeOperationCompleted(object arg)
        {
            // Raises nothing when fn_ws_mos_addNewEmployeeCompletedEvent has no subscriber.
            if ((this.fn_ws_mos_addNewEmployeeCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_addNewEmployeeCompletedEvent(this, new fn_ws_mos_addNewEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkUserAuthentication", RequestNamespace = "", ResponseNamespace = "")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkUserAuthenticationResponse")]
        public string checkUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId)
        {
            // Four strings and one int. The int intOtherRightsId is boxed into the object array
            // like the counts in updateClientTableInfo.
            object[] results = this.Invoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId});
            // Returns the reply text as is; a null reply stays null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegincheckUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, System.AsyncCallback callback, object asyncState)
        {
            // The same five values, then callback and state, for the IAsyncResult pattern.
            return this.BeginInvoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, callback, asyncState);
        }

        /// <remarks/>
        public string EndcheckUserAuthentication(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the string reply after EndInvoke has finished the call or rethrown its error.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId)
        {
            // Passes null as the userState.
            this.checkUserAuthenticationAsync(strUserName, strPassword, strUserType, strModule, intOtherRightsId, null);
        }

        /// <remarks/>
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, object userState)
        {
            // The delegate is built once and reused through
            // checkUserAuthenticationOperationCompleted.
            if ((this.checkUserAuthenticationOperationCompleted == null))
            {
                this.checkUserAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckUserAuthenticationOperationCompleted);
            }
            // Begins the request and returns at once. The string reply arrives via
            // checkUserAuthenticationCompletedEvent.
            this.InvokeAsync("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, this.checkUserAuthenticationOperationCompleted, userState);
        }

        private void OncheckUserAuthenticationOperationCompleted(object arg)
        {
            // The authentication reply reaches code only through
            // checkUserAuthenticationCompletedEvent; with no subscriber it goes unseen.
            if ((this.checkUserAuthenticationCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUserAuthenticationCompletedEvent(this, new checkUserAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createTask", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTaskResponse")]
        public int createTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            // Three strings and an int. The order is description, employee code, project id, task
            // type.
            object[] results = this.Invoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType});
            // Unboxes the int reply, so a null element throws rather than giving 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, System.AsyncCallback callback, object asyncState) {
            // The Begin form for createTask. Its IAsyncResult must later go to EndcreateTask.
            return this.BeginInvoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndcreateTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the int from the first result element of the completed call.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            // Forwards to the full overload with a null userState.
            this.createTaskAsync(strTaskDescription, strEmpCode, intProjectId, strTaskType, null);
        }
        
        /// <remarks/>
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, object userState) {
            // Caches a callback bound to OncreateTaskOperationCompleted the first time
            // createTaskAsync runs.
            if ((this.createTaskOperationCompleted == null)) {
                this.createTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTaskOperationCompleted);
            }
            // Starts the request and returns. The outcome is handed to the cached callback when
            // the call completes.
            this.InvokeAsync("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, this.createTaskOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
