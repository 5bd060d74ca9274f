/*
 * Wraps a set of remote SOAP operations so a caller can run each one synchronously, through a
 * Begin/End pair, or through an Async method that reports back by event. A request is built by
 * packing the arguments into an object array in parameter order and handing it, with the operation
 * name, to the base protocol's Invoke, BeginInvoke or InvokeAsync. The first element of the reply
 * array is then cast to the method's return type. The Async methods store a SendOrPostCallback per
 * operation in fields, created on first use and reused, that route a finished call to its
 * completion event. An End method needs the IAsyncResult its Begin returned, and a handler must be
 * attached for an Async result to reach anyone.
 */
namespace IMSLoginUpdateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public System.IAsyncResult BegincheckVARLogin(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the SOAP request and returns at once. The returned IAsyncResult
            // must later be passed to EndcheckVARLogin, and callback, if given, runs once the
            // reply or a failure has arrived, with asyncState available as
            // IAsyncResult.AsyncState.
            return this.BeginInvoke("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcheckVARLogin(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call started by BegincheckVARLogin has finished and
            // rethrows any fault or transport error, so failures of the request surface here and
            // not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // The first array element holds the operation's return value; a null reply stays null
            // through this reference cast instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason) {
            // Forwards with a null userState, so two overlapping calls made through this overload
            // cannot be told apart by UserState in the completion handler.
            this.checkVARLoginAsync(strUser, strPassword, strBranezaID, strDBPath, strReason, null);
        }
        
        /// <remarks/>
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, object userState) {
            // The delegate is built once per client object and kept in the field, so later
            // checkVARLogin calls reuse it instead of allocating a new callback each time.
            if ((this.checkVARLoginOperationCompleted == null)) {
                this.checkVARLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckVARLoginOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and later posts the stored
            // callback to it, so the completion runs, for example, on the UI thread that started
            // the call; errors of the remote call arrive in that callback instead of being thrown
            // here.
            this.InvokeAsync("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, this.checkVARLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous checkVARLogin finishes. The argument is always the
        /// InvokeCompletedEventArgs built by InvokeAsync, so the cast holds. When checkVARLoginCompleted has no handler the
        /// result, any error and the cancelled flag are all dropped, and nothing tells the caller
        /// the call ended.
        /// </summary>
        private void OncheckVARLoginOperationCompleted(object arg) {
            if ((this.checkVARLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets Error and Cancelled next to the raw Results array and the
                // caller's UserState, so it has to check those before trusting any result.
                this.checkVARLoginCompleted(this, new checkVARLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result", DataType="integer")]
        public string checkClientStatus(string strBranezaId) {
            // A blocking call: Invoke serializes strBranezaId under the RPC-style rules set by the
            // attribute, waits for the reply, and throws a SoapException for a server fault or a
            // WebException for a transport failure.
            object[] results = this.Invoke("checkClientStatus", new object[] {
                        strBranezaId});
            // The reply element is declared as XML Schema integer, which the serializer carries as
            // text, so the status arrives as a string of digits that the caller must parse before
            // comparing it as a number.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckClientStatus(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            // Only the operation name is passed, so the request and reply are shaped by the
            // attributes on checkClientStatus, including the integer carried as a string.
            return this.BeginInvoke("checkClientStatus", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcheckClientStatus(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request before the first result is read.
            object[] results = this.EndInvoke(asyncResult);
            // As in the synchronous call, the status comes back as text and a null reply passes
            // through as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkClientStatusAsync(string strBranezaId) {
            // Passes a null userState; the two-argument overload is the one to use when several
            // status checks may be in flight and the handler must know which id each answer
            // belongs to.
            this.checkClientStatusAsync(strBranezaId, null);
        }
        
        /// <remarks/>
        public void checkClientStatusAsync(string strBranezaId, object userState) {
            // Created on the first status check made through this object and reused for all later
            // ones.
            if ((this.checkClientStatusOperationCompleted == null)) {
                this.checkClientStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientStatusOperationCompleted);
            }
            // The id travels in a one-element array, and the outcome reaches
            // checkClientStatusOperationCompleted as InvokeCompletedEventArgs rather than as a
            // return value.
            this.InvokeAsync("checkClientStatus", new object[] {
                        strBranezaId}, this.checkClientStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// When checkClientStatusCompleted has no handler, the completion is ignored, including any error.
        /// </summary>
        private void OncheckClientStatusOperationCompleted(object arg) {
            if ((this.checkClientStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is forwarded unchanged, which is the only way a handler can match this
                // completion to the call that started it.
                this.checkClientStatusCompleted(this, new checkClientStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientInfoUpdateRequired", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("strFlag")]
        public bool checkClientInfoUpdateRequired(string strBranezaId) {
            // The reply element strFlag is read as the return of a bool method, so the serializer
            // converts it to a bool before it is placed in results[0].
            object[] results = this.Invoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId});
            // Unboxing: a null first element would raise a NullReferenceException here rather than
            // produce false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckClientInfoUpdateRequired(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            // Shares the checkClientInfoUpdateRequired operation name, so the bool reply mapping
            // applies to this asynchronous request too.
            return this.BeginInvoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckClientInfoUpdateRequired(System.IAsyncResult asyncResult) {
            // Only a successful call gets past EndInvoke; a fault is rethrown before any unboxing
            // happens.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId) {
            // Null userState again, so overlapping update checks through this overload are
            // indistinguishable in the handler.
            this.checkClientInfoUpdateRequiredAsync(strBranezaId, null);
        }
        
        /// <remarks/>
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId, object userState) {
            // Lazily created, like the other per-operation callback fields, and kept for the life
            // of the client object.
            if ((this.checkClientInfoUpdateRequiredOperationCompleted == null)) {
                this.checkClientInfoUpdateRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientInfoUpdateRequiredOperationCompleted);
            }
            // The completion is posted back to the context captured when this method was called.
            this.InvokeAsync("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, this.checkClientInfoUpdateRequiredOperationCompleted, userState);
        }
        
        private void OncheckClientInfoUpdateRequiredOperationCompleted(object arg) {
            // Only when checkClientInfoUpdateRequiredCompletedEvent is set is the outcome delivered. Otherwise a failed update check goes
            // unnoticed.
            if ((this.checkClientInfoUpdateRequiredCompletedEvent != null)) {
                // Nothing here catches an exception thrown by a handler, so it escapes onto
                // whichever thread the synchronization context used to run this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientInfoUpdateRequiredCompletedEvent(this, new checkClientInfoUpdateRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateClientTableInfo", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateClientTableInfoResponse")]
        public int updateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
            // Array elements are matched to the operation's parameters by position, not by name:
            // with counts 120 and 45 in the third and fourth arguments, 120 is sent as
            // intScheduleDetailCnt and 45 as intPatientCheckInCnt, so swapping two int arguments
            // at a call site compiles and sends the wrong counts unnoticed.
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
            // The server's integer reply is unboxed and returned unchanged; no particular value is
            // interpreted here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, System.AsyncCallback callback, object asyncState) {
            // Same eleven-value order as the synchronous call; callback and asyncState are not
            // sent to the server but kept with the IAsyncResult.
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
            // EndInvoke rethrows a failed count report here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing to int, so a null first element would throw instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
            // Forwards all nine counts unchanged, adding only a null userState.
            this.updateClientTableInfoAsync(strBranezaId, strDbService, intScheduleDetailCnt, intPatientCheckInCnt, intProgressMainCnt, intBillingHeaderCnt, intScheduleDoctorCnt, intScheduleResourceCnt, intSecurityUsersCnt, intEmpMasterCnt, intOfficeMasterCnt, null);
        }
        
        /// <remarks/>
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, object userState) {
            // Built on first use and then shared by every later count report through this object.
            if ((this.updateClientTableInfoOperationCompleted == null)) {
                this.updateClientTableInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientTableInfoOperationCompleted);
            }
            // The nine ints are boxed into the array in the same positions as in the synchronous
            // call, so the position rule described there applies here too.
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
            // When updateClientTableInfoCompletedEvent is null, the result of the count report is discarded.
            if ((this.updateClientTableInfoCompletedEvent != null)) {
                // The cast relies on InvokeAsync having posted an InvokeCompletedEventArgs, which
                // is the only argument this callback is registered to receive.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClientTableInfoCompletedEvent(this, new updateClientTableInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addReferableProvider", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("addReferableProviderResponse")]
        public int addReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
            // Fourteen text values go out in this fixed order; intBranezaId is declared as a
            // string and is sent as text like the rest, and any mix-up between adjacent fields
            // such as the two phone numbers is not detected here.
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
            // The integer reply is returned as received; unboxing would throw if the first element
            // were null.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, System.AsyncCallback callback, object asyncState) {
            // Uses the addReferableProvider name, so the fourteen values are serialized by the
            // same rules as the blocking call.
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
            // Waits for the request begun by BeginaddReferableProvider and rethrows its failure,
            // if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
            // All fourteen fields pass through unchanged with a null userState.
            this.addReferableProviderAsync(intBranezaId, strFirstName, strLastName, strSex, strAddress, strCity, strState, strZip, strEmail, strPhone1, strPhone2, strFax1, strSpecialtyDesc1, strSpecialtyDesc2, null);
        }
        
        /// <remarks/>
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, object userState) {
            // One callback delegate per client object, created the first time a provider is added
            // asynchronously.
            if ((this.addReferableProviderOperationCompleted == null)) {
                this.addReferableProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReferableProviderOperationCompleted);
            }
            // The argument array mirrors the synchronous order exactly; the result and any error
            // come back through the stored callback.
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
            // Completion is delivered only when addReferableProviderCompletedEvent is set.
            if ((this.addReferableProviderCompletedEvent != null)) {
                // Results, Error, Cancelled and UserState are forwarded to the typed event
                // arguments without inspection.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReferableProviderCompletedEvent(this, new addReferableProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("syncSystemParams", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("syncSystemParamsResponse")]
        public int syncSystemParams(string intBranezaId, string strParamString) {
            // Sends two strings only: intBranezaId, declared as a string, and strParamString as
            // one value, with no parsing or splitting on this side.
            object[] results = this.Invoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString});
            // The integer reply is returned as received, with no meaning given to particular
            // values here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsyncSystemParams(string intBranezaId, string strParamString, System.AsyncCallback callback, object asyncState) {
            // Same two-value order as syncSystemParams; only the completion notification differs.
            return this.BeginInvoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndsyncSystemParams(System.IAsyncResult asyncResult) {
            // Any fault from the sync request is rethrown here before the integer is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void syncSystemParamsAsync(string intBranezaId, string strParamString) {
            // Forwards with a null userState.
            this.syncSystemParamsAsync(intBranezaId, strParamString, null);
        }
        
        /// <remarks/>
        public void syncSystemParamsAsync(string intBranezaId, string strParamString, object userState) {
            // Built once per client object and reused for every later parameter sync.
            if ((this.syncSystemParamsOperationCompleted == null)) {
                this.syncSystemParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncSystemParamsOperationCompleted);
            }
            // The completion is posted to the context captured by this call, not raised on the
            // thread that received the reply.
            this.InvokeAsync("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, this.syncSystemParamsOperationCompleted, userState);
        }
        
        private void OnsyncSystemParamsOperationCompleted(object arg) {
            // When syncSystemParamsCompletedEvent is null, the sync result and any error are dropped.
            if ((this.syncSystemParamsCompletedEvent != null)) {
                // The handler receives the unconverted Results array along with Error, so a failed
                // sync reaches it as Error set.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncSystemParamsCompletedEvent(this, new syncSystemParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_sendMail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_sendMailResponse")]
        public int fn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName) {
            // The display name comes last, after the body, not next to strFrom; since elements are
            // matched by position, a call site that lists the arguments in another order sends the
            // values under the wrong fields.
            object[] results = this.Invoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName});
            // The integer reply is returned as received; unboxing a null first element would
            // throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName, System.AsyncCallback callback, object asyncState) {
            // Same five-string order as fn_ws_mos_sendMail; the callback runs when the request
            // finishes.
            return this.BeginInvoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, callback, asyncState);
        }
        
        /// <remarks/>
        public int Endfn_ws_mos_sendMail(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the mail request before reading the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName) {
            // Passes a null userState, so overlapping mail calls through this overload cannot be
            // told apart when they complete.
            this.fn_ws_mos_sendMailAsync(strTo, strFrom, strSubject, strBody, strFromName, null);
        }
        
        /// <remarks/>
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName, object userState) {
            // Created on the first asynchronous mail call and reused afterwards.
            if ((this.fn_ws_mos_sendMailOperationCompleted == null)) {
                this.fn_ws_mos_sendMailOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_sendMailOperationCompleted);
            }
            // Failures of the remote call are delivered to the stored callback instead of being
            // thrown from this method.
            this.InvokeAsync("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, this.fn_ws_mos_sendMailOperationCompleted, userState);
        }
        
        private void Onfn_ws_mos_sendMailOperationCompleted(object arg) {
            // When fn_ws_mos_sendMailCompletedEvent is null, nothing is raised after a mail call finishes.
            if ((this.fn_ws_mos_sendMailCompletedEvent != null)) {
                // Forwarding UserState lets a handler tie this completion to the message that was
                // sent.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_sendMailCompletedEvent(this, new fn_ws_mos_sendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_addNewEmployee", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_addNewEmployeeResponse")]
        public int fn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation) {
            // Eight strings, including intBranezaId, which is declared as a string; elements are
            // matched to the operation's parameters by position.
            object[] results = this.Invoke("fn_ws_mos_addNewEmployee", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax,
                        strDesignation});
            // The integer reply is returned unchanged to the caller.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginfn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, System.AsyncCallback callback, object asyncState) {
            // Uses the fn_ws_mos_addNewEmployee operation name, so serialization follows that
            // method's attributes.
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
        public int Endfn_ws_mos_addNewEmployee(System.IAsyncResult asyncResult) {
            // Waits for the call begun by Beginfn_ws_mos_addNewEmployee and rethrows its error, if
            // any.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation) {
            // All eight fields pass through, plus a null userState.
            this.fn_ws_mos_addNewEmployeeAsync(intBranezaId, strFirstName, strLastName, strEmail, strPhone1, strPhone2, strFax, strDesignation, null);
        }
        
        /// <remarks/>
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, object userState) {
            // One delegate per client object, created on first use.
            if ((this.fn_ws_mos_addNewEmployeeOperationCompleted == null)) {
                this.fn_ws_mos_addNewEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_addNewEmployeeOperationCompleted);
            }
            // The array keeps the synchronous order; the result reaches the stored callback on the
            // captured context.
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
        
        private void Onfn_ws_mos_addNewEmployeeOperationCompleted(object arg) {
            // Completion is raised only when fn_ws_mos_addNewEmployeeCompletedEvent is set.
            if ((this.fn_ws_mos_addNewEmployeeCompletedEvent != null)) {
                // The raw results and error are handed on without inspection.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_addNewEmployeeCompletedEvent(this, new fn_ws_mos_addNewEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkUserAuthentication", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkUserAuthenticationResponse")]
        public string checkUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId) {
            // intOtherRightsId is the only value type here; it is boxed into the array and
            // serialized as a number, while the other four values travel as text.
            object[] results = this.Invoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId});
            // The reply string is returned as received, and a null reply stays null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, System.AsyncCallback callback, object asyncState) {
            // Same five-value order as checkUserAuthentication; callback and asyncState stay on
            // this side.
            return this.BeginInvoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcheckUserAuthentication(System.IAsyncResult asyncResult) {
            // Rethrows any fault of the authentication request before reading the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId) {
            // Forwards with a null userState.
            this.checkUserAuthenticationAsync(strUserName, strPassword, strUserType, strModule, intOtherRightsId, null);
        }
        
        /// <remarks/>
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, object userState) {
            // Created on the first asynchronous authentication check and kept for later ones.
            if ((this.checkUserAuthenticationOperationCompleted == null)) {
                this.checkUserAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckUserAuthenticationOperationCompleted);
            }
            // The outcome, including any error, is posted back to the context captured by this
            // call.
            this.InvokeAsync("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, this.checkUserAuthenticationOperationCompleted, userState);
        }
        
        private void OncheckUserAuthenticationOperationCompleted(object arg) {
            // Completion is raised only when checkUserAuthenticationCompletedEvent is set.
            if ((this.checkUserAuthenticationCompletedEvent != null)) {
                // The handler receives the reply string only inside the forwarded Results array,
                // next to Error and Cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUserAuthenticationCompletedEvent(this, new checkUserAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createTask", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTaskResponse")]
        public int createTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            // intProjectId sits third, between the strings, and is boxed into the array; swapping
            // strEmpCode with strTaskDescription at a call site still compiles and sends the
            // values under the wrong names.
            object[] results = this.Invoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType});
            // The integer reply is unboxed and returned as received.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, System.AsyncCallback callback, object asyncState) {
            // Same four-value order as createTask.
            return this.BeginInvoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndcreateTask(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the create request before the integer is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            // Forwards with a null userState, so concurrent creates through this overload cannot
            // be matched to their replies.
            this.createTaskAsync(strTaskDescription, strEmpCode, intProjectId, strTaskType, null);
        }
        
        /// <remarks/>
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, object userState) {
            // Built once per client object and reused by later asynchronous creates.
            if ((this.createTaskOperationCompleted == null)) {
                this.createTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTaskOperationCompleted);
            }
            // The result reaches the stored callback on the captured context instead of being
            // returned here.
            this.InvokeAsync("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, this.createTaskOperationCompleted, userState);
        }
        
        private void OncreateTaskOperationCompleted(object arg) {
            // When createTaskCompletedEvent is null, the new task id from an asynchronous create is lost.
            if ((this.createTaskCompletedEvent != null)) {
                // Results, Error, Cancelled and UserState are passed on as received.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTaskCompletedEvent(this, new createTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("makeTaskStatusDone", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("makeTaskStatusDoneResponse")]
        public int makeTaskStatusDone(int intTaskId, string strStatusNote) {
            // The task id is boxed as the first element and the note follows; both go to the
            // server as given, with no checks here.
            object[] results = this.Invoke("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote});
            // The integer reply is returned unchanged; unboxing would throw if the first element
            // were null.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmakeTaskStatusDone(int intTaskId, string strStatusNote, System.AsyncCallback callback, object asyncState) {
            // Uses the makeTaskStatusDone name, so the int and string are serialized as in the
            // blocking call.
            return this.BeginInvoke("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndmakeTaskStatusDone(System.IAsyncResult asyncResult) {
            // Waits for the request begun by BeginmakeTaskStatusDone and rethrows its error, if
            // any.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void makeTaskStatusDoneAsync(int intTaskId, string strStatusNote) {
            // Forwards with a null userState.
            this.makeTaskStatusDoneAsync(intTaskId, strStatusNote, null);
        }
        
        /// <remarks/>
        public void makeTaskStatusDoneAsync(int intTaskId, string strStatusNote, object userState) {
            // Created on the first asynchronous status change and reused afterwards.
            if ((this.makeTaskStatusDoneOperationCompleted == null)) {
                this.makeTaskStatusDoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmakeTaskStatusDoneOperationCompleted);
            }
            // Any failure of the remote call is delivered to the stored callback instead of being
            // thrown.
            this.InvokeAsync("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote}, this.makeTaskStatusDoneOperationCompleted, userState);
        }
        
        private void OnmakeTaskStatusDoneOperationCompleted(object arg) {
            // Completion is raised only when makeTaskStatusDoneCompletedEvent is set.
            if ((this.makeTaskStatusDoneCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is forwarded so the handler can tell which task's update finished.
                this.makeTaskStatusDoneCompletedEvent(this, new makeTaskStatusDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTaskStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTaskStatusResponse")]
        public string getTaskStatus(int intTaskId) {
            // Sends only the boxed task id and blocks until the reply arrives or an exception is
            // thrown.
            object[] results = this.Invoke("getTaskStatus", new object[] {
                        intTaskId});
            // The status comes back as text; a null reply passes through this cast as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTaskStatus(int intTaskId, System.AsyncCallback callback, object asyncState) {
            // Same single-id request as getTaskStatus, started without waiting.
            return this.BeginInvoke("getTaskStatus", new object[] {
                        intTaskId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetTaskStatus(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the status request before the string is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTaskStatusAsync(int intTaskId) {
            // Forwards with a null userState, so overlapping lookups through this overload cannot
            // be told apart.
            this.getTaskStatusAsync(intTaskId, null);
        }
        
        /// <remarks/>
        public void getTaskStatusAsync(int intTaskId, object userState) {
            // The delegate is built on the first asynchronous lookup and kept in the field for
            // later ones.
            if ((this.getTaskStatusOperationCompleted == null)) {
                this.getTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskStatusOperationCompleted);
            }
            // The reply and any error of the remote call go to the stored callback on the captured
            // context rather than being returned or thrown here.
            this.InvokeAsync("getTaskStatus", new object[] {
                        intTaskId}, this.getTaskStatusOperationCompleted, userState);
        }
    }
}
