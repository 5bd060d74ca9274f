/*
 * Client-side proxy for a SOAP web service that offers twelve remote operations, each in three
 * calling styles built on SoapHttpClientProtocol. The plain method blocks in Invoke and returns
 * the service's string reply. The Begin/End pair follows the IAsyncResult pattern, and End must
 * receive the IAsyncResult from the matching Begin. The Async overloads go through InvokeAsync and
 * report back via a private On...Completed method, which raises a typed completed event. Each
 * operation lazily builds one SendOrPostCallback and keeps it in a field on the instance, and
 * every service argument and reply is a string.
 */
using System;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SetupAutoupdateApplication
{
    public partial class MOSService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The attribute's first argument becomes the SOAPAction value. Empty request and response
        /// namespaces put the RPC wrapper elements in no namespace, and the return value is read
        /// from an element named saveApplicationUpdateDetailsResponse.
        /// </summary>
        [SoapRpcMethod("saveApplicationUpdateDetails", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("saveApplicationUpdateDetailsResponse")]
        public string saveApplicationUpdateDetails(string intBranezaId, string strServerMacAddress, string strServerMachineName, string strServerIPAddress, string strAppMachineName, string strAppName, string strAppVersion, string intAppVersionId, string strAppBuiltDate, string strAppPath, string strIMSEngineName, string strDrugEngineName, string strIMSVersionName, string intIMSVersonId, string strIMSBuiltDate, string strAppBackupPath, string strDBBackupPath, string strTableBackupPath)
        {
            // Invoke looks up this C# method by the name string, reads its SOAP attributes and
            // binds array entries to its parameters by position. The eighteen values must
            // therefore stay in signature order, and the string must equal the method name. A SOAP
            // fault or transport failure surfaces here as an exception thrown from Invoke.
            object[] objArray = this.Invoke("saveApplicationUpdateDetails", new object[] { intBranezaId, strServerMacAddress, strServerMachineName, strServerIPAddress, strAppMachineName, strAppName, strAppVersion, intAppVersionId, strAppBuiltDate, strAppPath, strIMSEngineName, strDrugEngineName, strIMSVersionName, intIMSVersonId, strIMSBuiltDate, strAppBackupPath, strDBBackupPath, strTableBackupPath });
            // Invoke returns the reply's return value at index 0, followed by any out parameters;
            // there are none here, so only the first slot matters. It holds a string because the
            // declared return type drives deserialization.
            return (string) objArray[0];
        }

        /// <summary>
        /// Starts the same request without blocking; callback is invoked when the call finishes,
        /// and asyncState is exposed on the returned IAsyncResult. Nothing is returned or thrown
        /// for the service reply until EndsaveApplicationUpdateDetails is called.
        /// </summary>
        public IAsyncResult BeginsaveApplicationUpdateDetails(string intBranezaId, string strServerMacAddress, string strServerMachineName, string strServerIPAddress, string strAppMachineName, string strAppName, string strAppVersion, string intAppVersionId, string strAppBuiltDate, string strAppPath, string strIMSEngineName, string strDrugEngineName, string strIMSVersionName, string intIMSVersonId, string strIMSBuiltDate, string strAppBackupPath, string strDBBackupPath, string strTableBackupPath, AsyncCallback callback, object asyncState)
        {
            // Passes the synchronous method's name so its attribute metadata and parameter order
            // are reused; callback and asyncState are not part of the SOAP message.
            return this.BeginInvoke("saveApplicationUpdateDetails", new object[] { intBranezaId, strServerMacAddress, strServerMachineName, strServerIPAddress, strAppMachineName, strAppName, strAppVersion, intAppVersionId, strAppBuiltDate, strAppPath, strIMSEngineName, strDrugEngineName, strIMSVersionName, intIMSVersonId, strIMSBuiltDate, strAppBackupPath, strDBBackupPath, strTableBackupPath }, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BeginsaveApplicationUpdateDetails completes if it has
        /// not yet. Any fault or transport error raised during that call is rethrown here rather
        /// than in Begin.
        /// </summary>
        public string EndsaveApplicationUpdateDetails(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        /// <summary>
        /// Forwards with a null userState, which leaves a handler no token to tell overlapping
        /// calls apart.
        /// </summary>
        public void saveApplicationUpdateDetailsAsync(string intBranezaId, string strServerMacAddress, string strServerMachineName, string strServerIPAddress, string strAppMachineName, string strAppName, string strAppVersion, string intAppVersionId, string strAppBuiltDate, string strAppPath, string strIMSEngineName, string strDrugEngineName, string strIMSVersionName, string intIMSVersonId, string strIMSBuiltDate, string strAppBackupPath, string strDBBackupPath, string strTableBackupPath)
        {
            this.saveApplicationUpdateDetailsAsync(intBranezaId, strServerMacAddress, strServerMachineName, strServerIPAddress, strAppMachineName, strAppName, strAppVersion, intAppVersionId, strAppBuiltDate, strAppPath, strIMSEngineName, strDrugEngineName, strIMSVersionName, intIMSVersonId, strIMSBuiltDate, strAppBackupPath, strDBBackupPath, strTableBackupPath, null);
        }

        /// <summary>
        /// Event-based variant that returns at once. InvokeAsync captures the synchronization
        /// context current at this call, such as a UI thread, and later posts
        /// OnsaveApplicationUpdateDetailsOperationCompleted to it.
        /// </summary>
        public void saveApplicationUpdateDetailsAsync(string intBranezaId, string strServerMacAddress, string strServerMachineName, string strServerIPAddress, string strAppMachineName, string strAppName, string strAppVersion, string intAppVersionId, string strAppBuiltDate, string strAppPath, string strIMSEngineName, string strDrugEngineName, string strIMSVersionName, string intIMSVersonId, string strIMSBuiltDate, string strAppBackupPath, string strDBBackupPath, string strTableBackupPath, object userState)
        {
            // The delegate is created on the first async call for this proxy instance and reused
            // by every later one.
            if (this.saveApplicationUpdateDetailsOperationCompleted == null)
            {
                this.saveApplicationUpdateDetailsOperationCompleted = new SendOrPostCallback(this.OnsaveApplicationUpdateDetailsOperationCompleted);
            }
            // userState comes back unchanged in the completed event args, and it is also the key
            // CancelAsync takes to abort a specific pending call.
            this.InvokeAsync("saveApplicationUpdateDetails", new object[] { intBranezaId, strServerMacAddress, strServerMachineName, strServerIPAddress, strAppMachineName, strAppName, strAppVersion, intAppVersionId, strAppBuiltDate, strAppPath, strIMSEngineName, strDrugEngineName, strIMSVersionName, intIMSVersonId, strIMSBuiltDate, strAppBackupPath, strDBBackupPath, strTableBackupPath }, this.saveApplicationUpdateDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync produced; its Results, Error,
        /// Cancelled and UserState are repackaged into the operation-specific args type.
        /// </summary>
        private void OnsaveApplicationUpdateDetailsOperationCompleted(object arg)
        {
            // With no subscriber, the outcome, including any Error, is discarded without notice.
            if (this.saveApplicationUpdateDetailsCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Failures are not thrown on this path; a handler must check Error and Cancelled
                // before reading the result from the args.
                this.saveApplicationUpdateDetailsCompletedEvent(this, new saveApplicationUpdateDetailsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// The three inputs (a date, an identifier and a time zone) all travel as plain strings, so
        /// their accepted format is whatever the service parses, not something this proxy checks.
        /// </summary>
        [SoapRpcMethod("getIMSAutoUpdateSchedule", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("getIMSAutoUpdateScheduleResponse")]
        public string getIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone)
        {
            // Array order mirrors strDate, strBranezaId, strTimezone, because Invoke binds entries
            // to this method's parameters by position; swapping two would send each value under
            // the other's name.
            object[] objArray = this.Invoke("getIMSAutoUpdateSchedule", new object[] { strDate, strBranezaId, strTimezone });
            // The schedule comes back as a single string; any structure inside it is left for the
            // caller to parse.
            return (string) objArray[0];
        }

        /// <summary>
        /// The IAsyncResult returned here must be handed to EndgetIMSAutoUpdateSchedule to collect
        /// the reply or the exception.
        /// </summary>
        public IAsyncResult BegingetIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getIMSAutoUpdateSchedule", new object[] { strDate, strBranezaId, strTimezone }, callback, asyncState);
        }

        /// <summary>
        /// Blocks if the call is still running, then yields index 0 of the reply or rethrows the
        /// call's error.
        /// </summary>
        public string EndgetIMSAutoUpdateSchedule(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        /// <summary>
        /// Same as the next overload with a null userState.
        /// </summary>
        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone)
        {
            this.getIMSAutoUpdateScheduleAsync(strDate, strBranezaId, strTimezone, null);
        }

        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone, object userState)
        {
            // Built only once per instance, so many async schedule requests share one callback
            // delegate.
            if (this.getIMSAutoUpdateScheduleOperationCompleted == null)
            {
                this.getIMSAutoUpdateScheduleOperationCompleted = new SendOrPostCallback(this.OngetIMSAutoUpdateScheduleOperationCompleted);
            }
            // Completion is routed to OngetIMSAutoUpdateScheduleOperationCompleted on the context
            // captured during this call.
            this.InvokeAsync("getIMSAutoUpdateSchedule", new object[] { strDate, strBranezaId, strTimezone }, this.getIMSAutoUpdateScheduleOperationCompleted, userState);
        }

        private void OngetIMSAutoUpdateScheduleOperationCompleted(object arg)
        {
            // No subscriber means the reply and any error are dropped.
            if (this.getIMSAutoUpdateScheduleCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results, Error, Cancelled and UserState pass through unchanged into
                // getIMSAutoUpdateScheduleCompletedEventArgs.
                this.getIMSAutoUpdateScheduleCompletedEvent(this, new getIMSAutoUpdateScheduleCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Both values are strings on the wire; a numeric intScheduleTranId such as 42 must be sent
        /// as "42" by the caller, since no conversion happens here.
        /// </summary>
        [SoapRpcMethod("updateScheduleStatus", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("updateScheduleStatusResponse")]
        public string updateScheduleStatus(string strStatus, string intScheduleTranId)
        {
            // The order strStatus then intScheduleTranId must match the signature, because Invoke
            // binds by position, not by name.
            object[] objArray = this.Invoke("updateScheduleStatus", new object[] { strStatus, intScheduleTranId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Non-blocking start of the status update; pair it with EndupdateScheduleStatus.
        /// </summary>
        public IAsyncResult BeginupdateScheduleStatus(string strStatus, string intScheduleTranId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("updateScheduleStatus", new object[] { strStatus, intScheduleTranId }, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault from the update, so a failed status write shows up only when End is
        /// called.
        /// </summary>
        public string EndupdateScheduleStatus(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId)
        {
            // Delegates with a null userState.
            this.updateScheduleStatusAsync(strStatus, intScheduleTranId, null);
        }

        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId, object userState)
        {
            // Lazily caches the completion delegate on first use.
            if (this.updateScheduleStatusOperationCompleted == null)
            {
                this.updateScheduleStatusOperationCompleted = new SendOrPostCallback(this.OnupdateScheduleStatusOperationCompleted);
            }
            // The reply arrives in OnupdateScheduleStatusOperationCompleted, posted to the context
            // captured at this point.
            this.InvokeAsync("updateScheduleStatus", new object[] { strStatus, intScheduleTranId }, this.updateScheduleStatusOperationCompleted, userState);
        }

        private void OnupdateScheduleStatusOperationCompleted(object arg)
        {
            // The result is silently dropped when no handler is attached.
            if (this.updateScheduleStatusCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.updateScheduleStatusCompletedEvent(this, new updateScheduleStatusCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Single-argument operation; the parameter array has exactly one entry, and the name
        /// string must keep matching this method for Invoke's lookup.
        /// </summary>
        [SoapRpcMethod("getIDBVersionId", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("getIDBVersionIdResponse")]
        public string getIDBVersionId(string intVersionId)
        {
            // A null intVersionId is placed in the array as is; how the service treats it is not
            // decided by this proxy.
            object[] objArray = this.Invoke("getIDBVersionId", new object[] { intVersionId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Starts the lookup without blocking; asyncState rides along on the IAsyncResult.
        /// </summary>
        public IAsyncResult BegingetIDBVersionId(string intVersionId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getIDBVersionId", new object[] { intVersionId }, callback, asyncState);
        }

        /// <summary>
        /// Waits for the lookup if needed and returns its string reply, or rethrows its error.
        /// </summary>
        public string EndgetIDBVersionId(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void getIDBVersionIdAsync(string intVersionId)
        {
            // Forwards with a null userState.
            this.getIDBVersionIdAsync(intVersionId, null);
        }

        public void getIDBVersionIdAsync(string intVersionId, object userState)
        {
            // The callback delegate is shared across every getIDBVersionIdAsync call on this
            // instance.
            if (this.getIDBVersionIdOperationCompleted == null)
            {
                this.getIDBVersionIdOperationCompleted = new SendOrPostCallback(this.OngetIDBVersionIdOperationCompleted);
            }
            this.InvokeAsync("getIDBVersionId", new object[] { intVersionId }, this.getIDBVersionIdOperationCompleted, userState);
        }

        private void OngetIDBVersionIdOperationCompleted(object arg)
        {
            // The completion is lost if nobody has subscribed.
            if (this.getIDBVersionIdCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.getIDBVersionIdCompletedEvent(this, new getIDBVersionIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Same one-argument shape as getIDBVersionId, but the name string and SOAPAction differ,
        /// and that difference alone routes the call to a different operation.
        /// </summary>
        [SoapRpcMethod("getIDBProjectId", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("getIDBProjectIdResponse")]
        public string getIDBProjectId(string intProjectId)
        {
            // Invoke binds intProjectId to the only parameter of this method.
            object[] objArray = this.Invoke("getIDBProjectId", new object[] { intProjectId });
            return (string) objArray[0];
        }

        /// <summary>
        /// The IAsyncResult returned here must go to EndgetIDBProjectId.
        /// </summary>
        public IAsyncResult BegingetIDBProjectId(string intProjectId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getIDBProjectId", new object[] { intProjectId }, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault raised by the remote call.
        /// </summary>
        public string EndgetIDBProjectId(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void getIDBProjectIdAsync(string intProjectId)
        {
            // Null userState overload.
            this.getIDBProjectIdAsync(intProjectId, null);
        }

        public void getIDBProjectIdAsync(string intProjectId, object userState)
        {
            // Delegate created on the first async call and then reused.
            if (this.getIDBProjectIdOperationCompleted == null)
            {
                this.getIDBProjectIdOperationCompleted = new SendOrPostCallback(this.OngetIDBProjectIdOperationCompleted);
            }
            this.InvokeAsync("getIDBProjectId", new object[] { intProjectId }, this.getIDBProjectIdOperationCompleted, userState);
        }

        private void OngetIDBProjectIdOperationCompleted(object arg)
        {
            // The reply is dropped when no handler is attached.
            if (this.getIDBProjectIdCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.getIDBProjectIdCompletedEvent(this, new getIDBProjectIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// strXML is sent as an ordinary string parameter, so any markup in it is escaped as text
        /// inside the element rather than embedded as child XML elements.
        /// </summary>
        [SoapRpcMethod("getLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("getLogDetailsResponse")]
        public string getLogDetails(string strXML, string intScheduleTranId)
        {
            // The order strXML then intScheduleTranId must match the signature for positional
            // binding.
            object[] objArray = this.Invoke("getLogDetails", new object[] { strXML, intScheduleTranId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Asynchronous start; the log text is serialized when the request is sent.
        /// </summary>
        public IAsyncResult BegingetLogDetails(string strXML, string intScheduleTranId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getLogDetails", new object[] { strXML, intScheduleTranId }, callback, asyncState);
        }

        /// <summary>
        /// Yields the service's string reply or rethrows the failure.
        /// </summary>
        public string EndgetLogDetails(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void getLogDetailsAsync(string strXML, string intScheduleTranId)
        {
            // Forwards with no userState.
            this.getLogDetailsAsync(strXML, intScheduleTranId, null);
        }

        public void getLogDetailsAsync(string strXML, string intScheduleTranId, object userState)
        {
            // One cached delegate per instance for this operation.
            if (this.getLogDetailsOperationCompleted == null)
            {
                this.getLogDetailsOperationCompleted = new SendOrPostCallback(this.OngetLogDetailsOperationCompleted);
            }
            this.InvokeAsync("getLogDetails", new object[] { strXML, intScheduleTranId }, this.getLogDetailsOperationCompleted, userState);
        }

        private void OngetLogDetailsOperationCompleted(object arg)
        {
            // With no subscriber, the completion and any error vanish.
            if (this.getLogDetailsCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.getLogDetailsCompletedEvent(this, new getLogDetailsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Same parameter shape as getLogDetails; only the operation name in the attribute and in
        /// the Invoke strings keeps the two apart, so copying code between them must update every
        /// string.
        /// </summary>
        [SoapRpcMethod("getCriticalLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("getCriticalLogDetailsResponse")]
        public string getCriticalLogDetails(string strXML, string intScheduleTranId)
        {
            // Positional binding again, with strXML first and intScheduleTranId second.
            object[] objArray = this.Invoke("getCriticalLogDetails", new object[] { strXML, intScheduleTranId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Begins the critical-log call; End must receive this IAsyncResult.
        /// </summary>
        public IAsyncResult BegingetCriticalLogDetails(string strXML, string intScheduleTranId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("getCriticalLogDetails", new object[] { strXML, intScheduleTranId }, callback, asyncState);
        }

        /// <summary>
        /// Blocks until done, then returns index 0 or rethrows.
        /// </summary>
        public string EndgetCriticalLogDetails(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void getCriticalLogDetailsAsync(string strXML, string intScheduleTranId)
        {
            // Null userState overload.
            this.getCriticalLogDetailsAsync(strXML, intScheduleTranId, null);
        }

        public void getCriticalLogDetailsAsync(string strXML, string intScheduleTranId, object userState)
        {
            // Lazily caches the completion delegate.
            if (this.getCriticalLogDetailsOperationCompleted == null)
            {
                this.getCriticalLogDetailsOperationCompleted = new SendOrPostCallback(this.OngetCriticalLogDetailsOperationCompleted);
            }
            this.InvokeAsync("getCriticalLogDetails", new object[] { strXML, intScheduleTranId }, this.getCriticalLogDetailsOperationCompleted, userState);
        }

        private void OngetCriticalLogDetailsOperationCompleted(object arg)
        {
            // The result is discarded when the event has no handlers.
            if (this.getCriticalLogDetailsCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.getCriticalLogDetailsCompletedEvent(this, new getCriticalLogDetailsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Despite the name, the reply is typed string here, so whatever the service produces
        /// reaches the caller as a single text value.
        /// </summary>
        [SoapRpcMethod("parseXmlToArray", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("parseXmlToArrayResponse")]
        public string parseXmlToArray(string Xml)
        {
            // The one Xml argument is escaped as text inside its element during serialization.
            object[] objArray = this.Invoke("parseXmlToArray", new object[] { Xml });
            return (string) objArray[0];
        }

        /// <summary>
        /// Non-blocking version; collect the result with EndparseXmlToArray.
        /// </summary>
        public IAsyncResult BeginparseXmlToArray(string Xml, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("parseXmlToArray", new object[] { Xml }, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any error from the remote parse.
        /// </summary>
        public string EndparseXmlToArray(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void parseXmlToArrayAsync(string Xml)
        {
            // Forwards with a null userState.
            this.parseXmlToArrayAsync(Xml, null);
        }

        public void parseXmlToArrayAsync(string Xml, object userState)
        {
            // Delegate built once and reused for later parseXmlToArray calls.
            if (this.parseXmlToArrayOperationCompleted == null)
            {
                this.parseXmlToArrayOperationCompleted = new SendOrPostCallback(this.OnparseXmlToArrayOperationCompleted);
            }
            this.InvokeAsync("parseXmlToArray", new object[] { Xml }, this.parseXmlToArrayOperationCompleted, userState);
        }

        private void OnparseXmlToArrayOperationCompleted(object arg)
        {
            // No handler means the reply is dropped.
            if (this.parseXmlToArrayCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.parseXmlToArrayCompletedEvent(this, new parseXmlToArrayCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Both arguments are typed string on this side, so any array data or index list must
        /// already be serialized to text by the caller.
        /// </summary>
        [SoapRpcMethod("objectsIntoArray", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("objectsIntoArrayResponse")]
        public string objectsIntoArray(string arrObjData, string arrSkipIndices)
        {
            // arrObjData must precede arrSkipIndices, matching the signature that Invoke binds to.
            object[] objArray = this.Invoke("objectsIntoArray", new object[] { arrObjData, arrSkipIndices });
            return (string) objArray[0];
        }

        /// <summary>
        /// Starts the call asynchronously; pair it with EndobjectsIntoArray.
        /// </summary>
        public IAsyncResult BeginobjectsIntoArray(string arrObjData, string arrSkipIndices, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("objectsIntoArray", new object[] { arrObjData, arrSkipIndices }, callback, asyncState);
        }

        /// <summary>
        /// Returns the string at index 0 or rethrows the call's failure.
        /// </summary>
        public string EndobjectsIntoArray(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices)
        {
            // Null userState overload.
            this.objectsIntoArrayAsync(arrObjData, arrSkipIndices, null);
        }

        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices, object userState)
        {
            // One cached callback per instance.
            if (this.objectsIntoArrayOperationCompleted == null)
            {
                this.objectsIntoArrayOperationCompleted = new SendOrPostCallback(this.OnobjectsIntoArrayOperationCompleted);
            }
            this.InvokeAsync("objectsIntoArray", new object[] { arrObjData, arrSkipIndices }, this.objectsIntoArrayOperationCompleted, userState);
        }

        private void OnobjectsIntoArrayOperationCompleted(object arg)
        {
            // The completion is ignored without a subscriber.
            if (this.objectsIntoArrayCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.objectsIntoArrayCompletedEvent(this, new objectsIntoArrayCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Eleven string parameters whose order is part of the wire contract; reordering them here
        /// without also reordering the arrays in all three variants would mislabel the values.
        /// </summary>
        [SoapRpcMethod("insertClientLicenseDetail", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("insertClientLicenseDetailResponse")]
        public string insertClientLicenseDetail(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId)
        {
            // The array lists the eleven values in exactly the signature's order, as positional
            // binding requires.
            object[] objArray = this.Invoke("insertClientLicenseDetail", new object[] { strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId });
            return (string) objArray[0];
        }

        /// <summary>
        /// The same eleven values plus callback and asyncState, which stay local to the client.
        /// </summary>
        public IAsyncResult BegininsertClientLicenseDetail(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("insertClientLicenseDetail", new object[] { strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId }, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault from the insert, so a rejected record is reported only at End.
        /// </summary>
        public string EndinsertClientLicenseDetail(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId)
        {
            // Forwards with a null userState.
            this.insertClientLicenseDetailAsync(strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId, null);
        }

        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId, object userState)
        {
            // Lazily creates the shared completion delegate.
            if (this.insertClientLicenseDetailOperationCompleted == null)
            {
                this.insertClientLicenseDetailOperationCompleted = new SendOrPostCallback(this.OninsertClientLicenseDetailOperationCompleted);
            }
            // The array must match the synchronous method's parameter order, because InvokeAsync
            // reuses that method's metadata.
            this.InvokeAsync("insertClientLicenseDetail", new object[] { strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId }, this.insertClientLicenseDetailOperationCompleted, userState);
        }

        private void OninsertClientLicenseDetailOperationCompleted(object arg)
        {
            // With no handler, the insert's outcome, including failure, goes unreported.
            if (this.insertClientLicenseDetailCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.insertClientLicenseDetailCompletedEvent(this, new insertClientLicenseDetailCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Four string inputs, each named for an integer or a date but sent as text, so formatting
        /// is the caller's responsibility.
        /// </summary>
        [SoapRpcMethod("updateToBeUpdatedCases", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("updateToBeUpdatedCasesResponse")]
        public string updateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId)
        {
            // Order intBranezaId, intIDBVersionId, strBuildDate, intEmpId must match the
            // signature.
            object[] objArray = this.Invoke("updateToBeUpdatedCases", new object[] { intBranezaId, intIDBVersionId, strBuildDate, intEmpId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Asynchronous start; the result is obtained through EndupdateToBeUpdatedCases.
        /// </summary>
        public IAsyncResult BeginupdateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("updateToBeUpdatedCases", new object[] { intBranezaId, intIDBVersionId, strBuildDate, intEmpId }, callback, asyncState);
        }

        /// <summary>
        /// Blocks if needed, then returns the reply or rethrows.
        /// </summary>
        public string EndupdateToBeUpdatedCases(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId)
        {
            // Null userState overload.
            this.updateToBeUpdatedCasesAsync(intBranezaId, intIDBVersionId, strBuildDate, intEmpId, null);
        }

        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, object userState)
        {
            // The completion delegate is built on first use.
            if (this.updateToBeUpdatedCasesOperationCompleted == null)
            {
                this.updateToBeUpdatedCasesOperationCompleted = new SendOrPostCallback(this.OnupdateToBeUpdatedCasesOperationCompleted);
            }
            this.InvokeAsync("updateToBeUpdatedCases", new object[] { intBranezaId, intIDBVersionId, strBuildDate, intEmpId }, this.updateToBeUpdatedCasesOperationCompleted, userState);
        }

        private void OnupdateToBeUpdatedCasesOperationCompleted(object arg)
        {
            // The outcome is dropped if no one has subscribed.
            if (this.updateToBeUpdatedCasesCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.updateToBeUpdatedCasesCompletedEvent(this, new updateToBeUpdatedCasesCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// One argument, sent as a string even though its name suggests a number.
        /// </summary>
        [SoapRpcMethod("agentAvailabilityReport", RequestNamespace="", ResponseNamespace="")]
        [return: SoapElement("agentAvailabilityReportResponse")]
        public string agentAvailabilityReport(string intOfficeId)
        {
            // Single-entry array bound to intOfficeId.
            object[] objArray = this.Invoke("agentAvailabilityReport", new object[] { intOfficeId });
            return (string) objArray[0];
        }

        /// <summary>
        /// Non-blocking start of the report request.
        /// </summary>
        public IAsyncResult BeginagentAvailabilityReport(string intOfficeId, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("agentAvailabilityReport", new object[] { intOfficeId }, callback, asyncState);
        }

        /// <summary>
        /// Returns the report string at index 0 or rethrows any failure.
        /// </summary>
        public string EndagentAvailabilityReport(IAsyncResult asyncResult)
        {
            object[] objArray = this.EndInvoke(asyncResult);
            return (string) objArray[0];
        }

        public void agentAvailabilityReportAsync(string intOfficeId)
        {
            // Forwards with a null userState.
            this.agentAvailabilityReportAsync(intOfficeId, null);
        }

        public void agentAvailabilityReportAsync(string intOfficeId, object userState)
        {
            // One delegate is cached per instance and reused.
            if (this.agentAvailabilityReportOperationCompleted == null)
            {
                this.agentAvailabilityReportOperationCompleted = new SendOrPostCallback(this.OnagentAvailabilityReportOperationCompleted);
            }
            // The report arrives later through OnagentAvailabilityReportOperationCompleted on the
            // captured context.
            this.InvokeAsync("agentAvailabilityReport", new object[] { intOfficeId }, this.agentAvailabilityReportOperationCompleted, userState);
        }

        private void OnagentAvailabilityReportOperationCompleted(object arg)
        {
            // Without a subscriber, the report and any error are discarded.
            if (this.agentAvailabilityReportCompletedEvent != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // The args carry Results, Error, Cancelled and UserState exactly as InvokeAsync
                // supplied them.
                this.agentAvailabilityReportCompletedEvent(this, new agentAvailabilityReportCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
    }
}
