/*
 * Sends SOAP RPC calls to the web service at the class Url and returns the replies. The calls
 * cover department employee lookups, database change logging, calendar sync, e-mail, backup
 * logging, doctor list upload, schedule fetch and status reporting, and version reporting. Each
 * remote operation comes in three forms: a blocking method built on Invoke, a Begin/End pair built
 * on BeginInvoke and EndInvoke, and an event-based Async overload built on InvokeAsync. The event
 * path uses a per-operation SendOrPostCallback field, created on first use and then reused. That
 * callback leads into a private On...Completed method, which wraps the base class's
 * InvokeCompletedEventArgs in a typed args object and raises the matching event. Every reply is
 * read from element zero of the results array.
 */
namespace IMSLoginUpdateService {
    using System.Xml.Serialization;

    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when a getTaskStatus call started through InvokeAsync finishes, on the
        /// synchronization context that InvokeAsync captured. Results, Error, Cancelled and
        /// UserState are passed unchanged into the typed args, so a handler sees either the reply
        /// or the failure for that call. With no handler attached nothing is raised, and the
        /// outcome goes nowhere.
        /// </summary>
        private void OngetTaskStatusOperationCompleted(object arg) {
            if ((this.getTaskStatusCompletedEvent != null)) {
                // The base class hands its completion callback an InvokeCompletedEventArgs as the
                // state object, which is why this cast holds. Any other object reaching this
                // method would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskStatusCompletedEvent(this, new getTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDeptEmployeeDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDeptEmployeeDetailsResponse")]
        public string getDeptEmployeeDetails(string strDeptName) {
            // Invoke finds the method of this name on the class and serializes the array against
            // its declared parameters in order. It posts the request to Url and blocks until the
            // reply is parsed. A SOAP fault comes out of this call as a SoapException, and a
            // network failure or a timeout past the base class Timeout comes out as a
            // WebException.
            object[] results = this.Invoke("getDeptEmployeeDetails", new object[] {
                        strDeptName});
            // results[0] holds the return element. Casting an object to string never unboxes, so
            // an absent or nil reply gives null here instead of throwing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetDeptEmployeeDetails(string strDeptName, System.AsyncCallback callback, object asyncState) {
            // Returns at once while the request runs in the background. If callback is not null,
            // it is called when the request completes. The returned IAsyncResult must later go to
            // EndgetDeptEmployeeDetails, the only way this form yields the reply.
            return this.BeginInvoke("getDeptEmployeeDetails", new object[] {
                        strDeptName}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetDeptEmployeeDetails(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call from the matching Begin method is done. Transport
            // errors and SOAP faults are thrown here, not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getDeptEmployeeDetailsAsync(string strDeptName) {
            // Passing null as userState means handlers see a null UserState. If several of these
            // calls are in flight at once, their completions cannot be told apart by state.
            this.getDeptEmployeeDetailsAsync(strDeptName, null);
        }

        /// <remarks/>
        public void getDeptEmployeeDetailsAsync(string strDeptName, object userState) {
            // The delegate is built on the first Async call and kept in the field, so later calls
            // reuse one instance. It routes every completion of this operation to
            // OngetDeptEmployeeDetailsOperationCompleted.
            if ((this.getDeptEmployeeDetailsOperationCompleted == null)) {
                this.getDeptEmployeeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeptEmployeeDetailsOperationCompleted);
            }
            // InvokeAsync returns without waiting. The reply, a SOAP fault or a cancellation is
            // reported only through the callback above, never as a return value of this method.
            // userState travels with the call and comes back as UserState, and the same value can
            // be given to the base class CancelAsync to stop this call.
            this.InvokeAsync("getDeptEmployeeDetails", new object[] {
                        strDeptName}, this.getDeptEmployeeDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// This only raises the event if getDeptEmployeeDetailsCompletedEvent has a handler. Otherwise the reply, including any
        /// exception in invokeArgs.Error, is discarded.
        /// </summary>
        private void OngetDeptEmployeeDetailsOperationCompleted(object arg) {
            if ((this.getDeptEmployeeDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDeptEmployeeDetailsCompletedEvent(this, new getDeptEmployeeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logDbChnageExecution", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("intExecHistoryId")]
        public int logDbChangeExecution(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId) {
            // Invoke matches the fourteen values to the parameters above by position, so the array
            // order must stay the same as the signature. intExecutedBy is declared string and goes
            // out as text, while intExecutionId, intTotalStatement, intTotalError and intTranId go
            // as integers. The four date values are plain strings, and this client neither parses
            // nor checks their format.
            object[] results = this.Invoke("logDbChangeExecution", new object[] {
                        strBranezaId,
                        intExecutionId,
                        strDbName,
                        strUpdateDate,
                        strChangeFromDate,
                        strChangeToDate,
                        intExecutedBy,
                        strNote,
                        intTotalStatement,
                        intTotalError,
                        strErrorLog,
                        strFileName,
                        strVersion,
                        intTranId});
            // The reply element is named intExecHistoryId, the same name as the first parameter of
            // logDbChangeExecutionDetail. Unboxing to int throws NullReferenceException if the
            // reply carries no value, and InvalidCastException if the value is not a boxed int. An
            // empty reply never turns into zero.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginlogDbChangeExecution(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId, System.AsyncCallback callback, object asyncState) {
            // Same fourteen values in the same order as the blocking call. Because they travel in
            // an object array, swapping two values of the same type would compile without error
            // and send wrong data.
            return this.BeginInvoke("logDbChangeExecution", new object[] {
                        strBranezaId,
                        intExecutionId,
                        strDbName,
                        strUpdateDate,
                        strChangeFromDate,
                        strChangeToDate,
                        intExecutedBy,
                        strNote,
                        intTotalStatement,
                        intTotalError,
                        strErrorLog,
                        strFileName,
                        strVersion,
                        intTranId}, callback, asyncState);
        }

        /// <remarks/>
        public int EndlogDbChangeExecution(System.IAsyncResult asyncResult) {
            // The reply is unboxed here with the same rules as the blocking call: a missing value
            // throws instead of giving zero. Errors from the background request also surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void logDbChangeExecutionAsync(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId) {
            // Forwards with a null userState. Completions of several concurrent log calls can then
            // only be matched by the history id inside each reply.
            this.logDbChangeExecutionAsync(strBranezaId, intExecutionId, strDbName, strUpdateDate, strChangeFromDate, strChangeToDate, intExecutedBy, strNote, intTotalStatement, intTotalError, strErrorLog, strFileName, strVersion, intTranId, null);
        }

        /// <remarks/>
        public void logDbChangeExecutionAsync(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId, object userState) {
            // The callback is created lazily on the first Async log call and reused after that. It
            // sends completions to OnlogDbChangeExecutionOperationCompleted.
            if ((this.logDbChangeExecutionOperationCompleted == null)) {
                this.logDbChangeExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionOperationCompleted);
            }
            // The argument order must match the signature, as in the blocking form. The new
            // history id reaches the caller only through logDbChangeExecutionCompletedEvent, not
            // through this method.
            this.InvokeAsync("logDbChangeExecution", new object[] {
                        strBranezaId,
                        intExecutionId,
                        strDbName,
                        strUpdateDate,
                        strChangeFromDate,
                        strChangeToDate,
                        intExecutedBy,
                        strNote,
                        intTotalStatement,
                        intTotalError,
                        strErrorLog,
                        strFileName,
                        strVersion,
                        intTranId}, this.logDbChangeExecutionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises logDbChangeExecutionCompletedEvent with the header log result. The new history id
        /// can be read only from the typed args passed to that event. If no handler is attached,
        /// that id is dropped along with any error.
        /// </summary>
        private void OnlogDbChangeExecutionOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionCompletedEvent(this, new logDbChangeExecutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logDbChangeExecutionDetail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("logDbChangeExecutionDetailResponse")]
        public int logDbChangeExecutionDetail(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote) {
            // Nine values, matched by position to the signature above. intExecHistoryId and
            // intSqlNo go as integers. The SQL statement and the error description go as strings
            // that the XML serializer escapes, so quotes or angle brackets inside a statement do
            // not break the envelope.
            object[] results = this.Invoke("logDbChangeExecutionDetail", new object[] {
                        intExecHistoryId,
                        intSqlNo,
                        strIDbChangeId,
                        strIDbChangeDate,
                        strCreatedBy,
                        strSqlStatement,
                        strErrorDesc,
                        strVersion,
                        strNote});
            // The reply is unboxed as int, with the same rule as logDbChangeExecution: an absent
            // value throws NullReferenceException rather than yielding zero.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginlogDbChangeExecutionDetail(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote, System.AsyncCallback callback, object asyncState) {
            // Same nine values in the same order as the blocking detail call. The result is read
            // only through EndlogDbChangeExecutionDetail with the returned IAsyncResult.
            return this.BeginInvoke("logDbChangeExecutionDetail", new object[] {
                        intExecHistoryId,
                        intSqlNo,
                        strIDbChangeId,
                        strIDbChangeDate,
                        strCreatedBy,
                        strSqlStatement,
                        strErrorDesc,
                        strVersion,
                        strNote}, callback, asyncState);
        }

        /// <remarks/>
        public int EndlogDbChangeExecutionDetail(System.IAsyncResult asyncResult) {
            // Blocks until the background detail call is done, then unboxes its reply. A fault
            // raised by the service is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void logDbChangeExecutionDetailAsync(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote) {
            // Forwards with a null userState. When one detail call is made per SQL statement,
            // handlers cannot tell which statement a completion belongs to unless the caller
            // passes its own state.
            this.logDbChangeExecutionDetailAsync(intExecHistoryId, intSqlNo, strIDbChangeId, strIDbChangeDate, strCreatedBy, strSqlStatement, strErrorDesc, strVersion, strNote, null);
        }

        /// <remarks/>
        public void logDbChangeExecutionDetailAsync(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote, object userState) {
            // The callback is built once and kept in the field, and every detail completion goes
            // to OnlogDbChangeExecutionDetailOperationCompleted.
            if ((this.logDbChangeExecutionDetailOperationCompleted == null)) {
                this.logDbChangeExecutionDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionDetailOperationCompleted);
            }
            // Starts the detail call in the background and returns at once. Nothing here waits for
            // earlier detail calls, so several statements' rows may be in flight at the same time.
            this.InvokeAsync("logDbChangeExecutionDetail", new object[] {
                        intExecHistoryId,
                        intSqlNo,
                        strIDbChangeId,
                        strIDbChangeDate,
                        strCreatedBy,
                        strSqlStatement,
                        strErrorDesc,
                        strVersion,
                        strNote}, this.logDbChangeExecutionDetailOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for a detail row is reported only if logDbChangeExecutionDetailCompletedEvent has a subscriber. Missing subscribers
        /// mean lost failure reports for individual statements.
        /// </summary>
        private void OnlogDbChangeExecutionDetailOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionDetailCompletedEvent(this, new logDbChangeExecutionDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCalendarEvents", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCalendarEventsResponse")]
        public string getCalendarEvents(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate) {
            // The employee id goes as an integer. The last sync date, timezone and range bounds
            // all go as strings, and the service, not this client, interprets them. The whole
            // reply is one string, and any structure inside it is left to the caller to parse.
            object[] results = this.Invoke("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate});
            // Casting to string gives null for an absent reply element. Callers must check for
            // null as well as for an empty string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetCalendarEvents(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate, System.AsyncCallback callback, object asyncState) {
            // Same five values in the same order as the blocking calendar call. The reply is read
            // with EndgetCalendarEvents.
            return this.BeginInvoke("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetCalendarEvents(System.IAsyncResult asyncResult) {
            // Blocks until the calendar request from BegingetCalendarEvents completes, then throws
            // any error or returns the string reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getCalendarEventsAsync(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate) {
            // Forwards with a null userState, so concurrent calendar fetches for different
            // employees cannot be told apart by UserState.
            this.getCalendarEventsAsync(intEmpId, strLastSyncDate, strTimezone, strFromDate, strToDate, null);
        }

        /// <remarks/>
        public void getCalendarEventsAsync(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate, object userState) {
            // The callback is created on the first Async calendar call and reused for every later
            // one.
            if ((this.getCalendarEventsOperationCompleted == null)) {
                this.getCalendarEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCalendarEventsOperationCompleted);
            }
            // Returns immediately, and the calendar string arrives only through the completion
            // event.
            this.InvokeAsync("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate}, this.getCalendarEventsOperationCompleted, userState);
        }

        /// <summary>
        /// Calendar results are delivered only when getCalendarEventsCompletedEvent has a handler. With no handler, an
        /// unanswered sync is indistinguishable from an empty one.
        /// </summary>
        private void OngetCalendarEventsOperationCompleted(object arg) {
            if ((this.getCalendarEventsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCalendarEventsCompletedEvent(this, new getCalendarEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("sendEmail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendEmailResponse")]
        public string sendEmail(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody) {
            // The six values go out in declared order. strTo, strSubject and strBody are sent as
            // escaped text, so markup in the body travels unchanged as a string. The reply string
            // is returned as is; this method does not judge whether it means success.
            object[] results = this.Invoke("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody});
            // The cast to string gives null for an absent reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginsendEmail(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody, System.AsyncCallback callback, object asyncState) {
            // Same six values in the same order as the blocking sendEmail. The result is read with
            // EndsendEmail.
            return this.BeginInvoke("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody}, callback, asyncState);
        }

        /// <remarks/>
        public string EndsendEmail(System.IAsyncResult asyncResult) {
            // Blocks until the background send request finishes. A SOAP fault or transport error
            // is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sendEmailAsync(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody) {
            // Forwards with a null userState, so a handler cannot link a completion to one
            // particular message.
            this.sendEmailAsync(strBranezaId, strModule, strRecordId, strTo, strSubject, strBody, null);
        }

        /// <remarks/>
        public void sendEmailAsync(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody, object userState) {
            // The callback is built once on the first Async send and reused for every later send.
            if ((this.sendEmailOperationCompleted == null)) {
                this.sendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEmailOperationCompleted);
            }
            // Returns before the service answers, and the outcome is delivered only through the
            // completion event.
            this.InvokeAsync("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody}, this.sendEmailOperationCompleted, userState);
        }

        /// <summary>
        /// If sendEmailCompletedEvent has no handler, the outcome of an e-mail send is not reported anywhere.
        /// </summary>
        private void OnsendEmailOperationCompleted(object arg) {
            if ((this.sendEmailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendEmailCompletedEvent(this, new sendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logAutoBackup", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("logAutoBackupResponse", DataType="integer")]
        public string logAutoBackup(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string intSize, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string intFreeSpace) {
            // intSize and intFreeSpace are strings, but the serializer writes them with the XSD
            // integer type. The caller therefore hands over size values as text, and the client
            // does no numeric conversion. The other five values go as plain strings in declared
            // order.
            object[] results = this.Invoke("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace});
            // The return element is also typed as XSD integer but arrives as a string. Callers
            // convert it themselves, and an absent reply gives null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginlogAutoBackup(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace, System.AsyncCallback callback, object asyncState) {
            // Same seven values in the same order as the blocking backup log call, including the
            // two integer-typed strings.
            return this.BeginInvoke("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace}, callback, asyncState);
        }

        /// <remarks/>
        public string EndlogAutoBackup(System.IAsyncResult asyncResult) {
            // Blocks until the backup log request completes, then throws any fault or returns the
            // reply string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void logAutoBackupAsync(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace) {
            // Forwards with a null userState.
            this.logAutoBackupAsync(strBranezaId, strBackupDate, strType, strPath, strStatus, intSize, intFreeSpace, null);
        }

        /// <remarks/>
        public void logAutoBackupAsync(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace, object userState) {
            // The callback is created on the first Async backup log call and kept for reuse.
            if ((this.logAutoBackupOperationCompleted == null)) {
                this.logAutoBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogAutoBackupOperationCompleted);
            }
            // Starts the backup log call in the background. The reply comes only through
            // logAutoBackupCompletedEvent.
            this.InvokeAsync("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace}, this.logAutoBackupOperationCompleted, userState);
        }

        /// <summary>
        /// Backup log completion goes through logAutoBackupCompletedEvent. With no handler, both the reply and any error are
        /// discarded.
        /// </summary>
        private void OnlogAutoBackupOperationCompleted(object arg) {
            if ((this.logAutoBackupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logAutoBackupCompletedEvent(this, new logAutoBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("uploadDoctorList", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadDoctorListResponse")]
        public string uploadDoctorList(string strDoctorList) {
            // The whole doctor list goes in one string argument, so the request grows with the
            // list. The call blocks until the service answers, bounded by the base class Timeout.
            // A list that takes longer than that to send fails with a WebException.
            object[] results = this.Invoke("uploadDoctorList", new object[] {
                        strDoctorList});
            // The reply comes back as a string, or as null if the element is absent.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginuploadDoctorList(string strDoctorList, System.AsyncCallback callback, object asyncState) {
            // Sends the list in the background, and the reply is read with EnduploadDoctorList.
            return this.BeginInvoke("uploadDoctorList", new object[] {
                        strDoctorList}, callback, asyncState);
        }

        /// <remarks/>
        public string EnduploadDoctorList(System.IAsyncResult asyncResult) {
            // Blocks until the upload finishes, then rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void uploadDoctorListAsync(string strDoctorList) {
            // Forwards with a null userState.
            this.uploadDoctorListAsync(strDoctorList, null);
        }

        /// <remarks/>
        public void uploadDoctorListAsync(string strDoctorList, object userState) {
            // The callback is built on the first Async upload and reused for every later one.
            if ((this.uploadDoctorListOperationCompleted == null)) {
                this.uploadDoctorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadDoctorListOperationCompleted);
            }
            // Returns at once, and the upload result is reported only through the completion
            // event.
            this.InvokeAsync("uploadDoctorList", new object[] {
                        strDoctorList}, this.uploadDoctorListOperationCompleted, userState);
        }

        /// <summary>
        /// Upload completion is raised only if uploadDoctorListCompletedEvent has a subscriber.
        /// </summary>
        private void OnuploadDoctorListOperationCompleted(object arg) {
            if ((this.uploadDoctorListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadDoctorListCompletedEvent(this, new uploadDoctorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSchedule", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getScheduleResponse")]
        public string getSchedule(string strBranezaId) {
            // Sends strBranezaId as the only argument and returns the schedule as one string. Any
            // structure inside that string is left to the caller to parse.
            object[] results = this.Invoke("getSchedule", new object[] {
                        strBranezaId});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetSchedule(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            // Starts the schedule fetch in the background. The reply is read with EndgetSchedule.
            return this.BeginInvoke("getSchedule", new object[] {
                        strBranezaId}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetSchedule(System.IAsyncResult asyncResult) {
            // Blocks until the fetch completes, then throws any failure or returns the schedule
            // string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getScheduleAsync(string strBranezaId) {
            // Forwards with a null userState.
            this.getScheduleAsync(strBranezaId, null);
        }

        /// <remarks/>
        public void getScheduleAsync(string strBranezaId, object userState) {
            // The callback is created on the first Async schedule fetch and reused after that.
            if ((this.getScheduleOperationCompleted == null)) {
                this.getScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScheduleOperationCompleted);
            }
            // Returns immediately, and the schedule arrives only through
            // getScheduleCompletedEvent.
            this.InvokeAsync("getSchedule", new object[] {
                        strBranezaId}, this.getScheduleOperationCompleted, userState);
        }

        /// <summary>
        /// Schedule results reach the caller only through getScheduleCompletedEvent. The payload is the string reply, read
        /// through the event arguments.
        /// </summary>
        private void OngetScheduleOperationCompleted(object arg) {
            if ((this.getScheduleCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScheduleCompletedEvent(this, new getScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("submitStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitStatusResponse")]
        public string submitStatus(string strScheduleId, string strStatus) {
            // strScheduleId and strStatus go in that order as plain strings. The service's reply
            // string is returned unchanged.
            object[] results = this.Invoke("submitStatus", new object[] {
                        strScheduleId,
                        strStatus});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginsubmitStatus(string strScheduleId, string strStatus, System.AsyncCallback callback, object asyncState) {
            // Same two values in the same order as the blocking submitStatus, and the reply is
            // read with EndsubmitStatus.
            return this.BeginInvoke("submitStatus", new object[] {
                        strScheduleId,
                        strStatus}, callback, asyncState);
        }

        /// <remarks/>
        public string EndsubmitStatus(System.IAsyncResult asyncResult) {
            // Blocks until the status submission completes, then rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void submitStatusAsync(string strScheduleId, string strStatus) {
            // Forwards with a null userState, so concurrent submissions for different schedules
            // cannot be told apart by UserState.
            this.submitStatusAsync(strScheduleId, strStatus, null);
        }

        /// <remarks/>
        public void submitStatusAsync(string strScheduleId, string strStatus, object userState) {
            // The callback is built once on the first Async submission and reused.
            if ((this.submitStatusOperationCompleted == null)) {
                this.submitStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubmitStatusOperationCompleted);
            }
            // Returns without waiting. Whether the status was accepted is known only from the
            // completion event.
            this.InvokeAsync("submitStatus", new object[] {
                        strScheduleId,
                        strStatus}, this.submitStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Status submission completion is raised only when submitStatusCompletedEvent has a handler.
        /// </summary>
        private void OnsubmitStatusOperationCompleted(object arg) {
            if ((this.submitStatusCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.submitStatusCompletedEvent(this, new submitStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("saveEMCUpdateDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("saveEMCUpdateDetailsResponse")]
        public string saveEMCUpdateDetails(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate) {
            // intBranezaId is a string despite its prefix, so any text is sent as is.
            object[] results = this.Invoke("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate});
            // The cast to string gives null for an absent reply element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginsaveEMCUpdateDetails(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate, System.AsyncCallback callback, object asyncState) {
            // Same five values in the same order as the blocking version report, and the reply is
            // read with EndsaveEMCUpdateDetails.
            return this.BeginInvoke("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate}, callback, asyncState);
        }

        /// <remarks/>
        public string EndsaveEMCUpdateDetails(System.IAsyncResult asyncResult) {
            // Blocks until the version report completes, then throws any fault or returns the
            // reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void saveEMCUpdateDetailsAsync(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate) {
            // Forwards with a null userState.
            this.saveEMCUpdateDetailsAsync(intBranezaId, strIMSVersionName, strIMSBuildDate, strEMCVersion, strEMCBuildDate, null);
        }

        /// <remarks/>
        public void saveEMCUpdateDetailsAsync(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate, object userState) {
            // The callback is created on the first Async version report and reused for every later
            // one.
            if ((this.saveEMCUpdateDetailsOperationCompleted == null)) {
                this.saveEMCUpdateDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveEMCUpdateDetailsOperationCompleted);
            }
            // Starts the version report in the background, and the result comes only through the
            // completion event.
            this.InvokeAsync("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate}, this.saveEMCUpdateDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// Version report completion is raised only when saveEMCUpdateDetailsCompletedEvent has a handler.
        /// </summary>
        private void OnsaveEMCUpdateDetailsOperationCompleted(object arg) {
            if ((this.saveEMCUpdateDetailsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveEMCUpdateDetailsCompletedEvent(this, new saveEMCUpdateDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIMSAutoUpdateSchedule", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIMSAutoUpdateScheduleResponse")]
        public string getIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone) {
            // The date, the id and the timezone go as strings in that order. Their order differs
            // from getCalendarEvents and getSchedule, where the id or employee id comes first, so
            // callers must follow this signature.
            object[] results = this.Invoke("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone});
            // The plan comes back as one string, or null if the reply element is absent.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone, System.AsyncCallback callback, object asyncState) {
            // Same three values in the same order as the blocking fetch, and the plan is read with
            // EndgetIMSAutoUpdateSchedule.
            return this.BeginInvoke("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetIMSAutoUpdateSchedule(System.IAsyncResult asyncResult) {
            // Blocks until the plan fetch completes, then rethrows any error or returns the plan
            // string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone) {
            // Forwards with a null userState.
            this.getIMSAutoUpdateScheduleAsync(strDate, strBranezaId, strTimezone, null);
        }

        /// <remarks/>
        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone, object userState) {
            // The callback is built on the first Async plan fetch and kept for reuse.
            if ((this.getIMSAutoUpdateScheduleOperationCompleted == null)) {
                this.getIMSAutoUpdateScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIMSAutoUpdateScheduleOperationCompleted);
            }
            // Returns at once, and the plan arrives only through
            // getIMSAutoUpdateScheduleCompletedEvent.
            this.InvokeAsync("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone}, this.getIMSAutoUpdateScheduleOperationCompleted, userState);
        }

        /// <summary>
        /// Auto-update plan results arrive only through getIMSAutoUpdateScheduleCompletedEvent. Without a handler, the fetched plan is
        /// lost.
        /// </summary>
        private void OngetIMSAutoUpdateScheduleOperationCompleted(object arg) {
            if ((this.getIMSAutoUpdateScheduleCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIMSAutoUpdateScheduleCompletedEvent(this, new getIMSAutoUpdateScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateScheduleStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateScheduleStatusResponse")]
        public string updateScheduleStatus(string strStatus, string intScheduleTranId) {
            // The status comes first and the id second, the reverse of submitStatus.
            // intScheduleTranId is declared string and goes out as text.
            object[] results = this.Invoke("updateScheduleStatus", new object[] {
                        strStatus,
                        intScheduleTranId});
            // The reply string is returned as is, or null if the reply element is absent.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginupdateScheduleStatus(string strStatus, string intScheduleTranId, System.AsyncCallback callback, object asyncState) {
            // Same two values in the same order as the blocking call: status first, then id.
            return this.BeginInvoke("updateScheduleStatus", new object[] {
                        strStatus,
                        intScheduleTranId}, callback, asyncState);
        }

        /// <remarks/>
        public string EndupdateScheduleStatus(System.IAsyncResult asyncResult) {
            // Blocks until the status update completes, then throws any fault or returns the
            // reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId) {
            // Passes a null userState on to the overload that takes one, so completions of
            // concurrent updates share a null UserState.
            this.updateScheduleStatusAsync(strStatus, intScheduleTranId, null);
        }
    }
}
