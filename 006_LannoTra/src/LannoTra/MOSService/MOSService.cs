namespace LannoTra.MOSService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MOSBinding", Namespace="http://mos.service.example/webservice/mos")]
    public class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback getEmployeeApplicationOperationCompleted;

        private System.Threading.SendOrPostCallback setEmployeeTrackApplicationOperationCompleted;

        private System.Threading.SendOrPostCallback checkLogin_mktOperationCompleted;

        private System.Threading.SendOrPostCallback checkLoginOperationCompleted;

        private System.Threading.SendOrPostCallback checkClientLoginOperationCompleted;

        private System.Threading.SendOrPostCallback updateStatusOperationCompleted;

        private System.Threading.SendOrPostCallback updateClientStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getLogOperationCompleted;

        private System.Threading.SendOrPostCallback getTipsByDateOperationCompleted;

        private System.Threading.SendOrPostCallback insertClientDoctorsOperationCompleted;

        private System.Threading.SendOrPostCallback updateClientGoLiveDateOperationCompleted;

        private System.Threading.SendOrPostCallback getClientGoLiveDateOperationCompleted;

        private System.Threading.SendOrPostCallback checkVARLoginOperationCompleted;

        private System.Threading.SendOrPostCallback checkClientStatusOperationCompleted;

        private System.Threading.SendOrPostCallback checkClientInfoUpdateRequiredOperationCompleted;

        private System.Threading.SendOrPostCallback updateClientTableInfoOperationCompleted;

        private System.Threading.SendOrPostCallback addReferableProviderOperationCompleted;

        private System.Threading.SendOrPostCallback syncSystemParamsOperationCompleted;

        private System.Threading.SendOrPostCallback fn_ws_mos_sendMailOperationCompleted;

        private System.Threading.SendOrPostCallback fn_ws_mos_addNewEmployeeOperationCompleted;

        private System.Threading.SendOrPostCallback checkUserAuthenticationOperationCompleted;

        private System.Threading.SendOrPostCallback createTaskOperationCompleted;

        private System.Threading.SendOrPostCallback makeTaskStatusDoneOperationCompleted;

        private System.Threading.SendOrPostCallback getTaskStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getDeptEmployeeDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback logDbChangeExecutionOperationCompleted;

        private System.Threading.SendOrPostCallback logDbChangeExecutionDetailOperationCompleted;

        private System.Threading.SendOrPostCallback getCalendarEventsOperationCompleted;

        private System.Threading.SendOrPostCallback sendEmailOperationCompleted;

        private System.Threading.SendOrPostCallback logAutoBackupOperationCompleted;

        private System.Threading.SendOrPostCallback uploadDoctorListOperationCompleted;

        private System.Threading.SendOrPostCallback getScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback submitStatusOperationCompleted;

        private System.Threading.SendOrPostCallback saveEMCUpdateDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback getIMSAutoUpdateScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback updateScheduleStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getIDBVersionIdOperationCompleted;

        private System.Threading.SendOrPostCallback getIDBProjectIdOperationCompleted;

        private System.Threading.SendOrPostCallback getLogDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback getCriticalLogDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback parseXmlToArrayOperationCompleted;

        private System.Threading.SendOrPostCallback objectsIntoArrayOperationCompleted;

        private System.Threading.SendOrPostCallback insertClientLicenseDetailOperationCompleted;

        private System.Threading.SendOrPostCallback updateToBeUpdatedCasesOperationCompleted;
        
        public MOSService() {
            this.Url = "https://mos.service.example/webservice/mos.php";
        }
        
        public event getEmployeeApplicationCompletedEventHandler getEmployeeApplicationCompleted;
        
        public event setEmployeeTrackApplicationCompletedEventHandler setEmployeeTrackApplicationCompleted;
        
        public event checkLogin_mktCompletedEventHandler checkLogin_mktCompleted;
        
        public event checkLoginCompletedEventHandler checkLoginCompleted;
        
        public event checkClientLoginCompletedEventHandler checkClientLoginCompleted;
        
        public event updateStatusCompletedEventHandler updateStatusCompleted;
        
        public event updateClientStatusCompletedEventHandler updateClientStatusCompleted;
        
        public event getLogCompletedEventHandler getLogCompleted;
        
        public event getTipsByDateCompletedEventHandler getTipsByDateCompleted;
        
        public event insertClientDoctorsCompletedEventHandler insertClientDoctorsCompleted;
        
        public event updateClientGoLiveDateCompletedEventHandler updateClientGoLiveDateCompleted;
        
        public event getClientGoLiveDateCompletedEventHandler getClientGoLiveDateCompleted;
        
        public event checkVARLoginCompletedEventHandler checkVARLoginCompleted;
        
        public event checkClientStatusCompletedEventHandler checkClientStatusCompleted;
        
        public event checkClientInfoUpdateRequiredCompletedEventHandler checkClientInfoUpdateRequiredCompleted;
        
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted;
        
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted;
        
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted;
        
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted;
        
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted;
        
        public event checkUserAuthenticationCompletedEventHandler checkUserAuthenticationCompleted;
        
        public event createTaskCompletedEventHandler createTaskCompleted;
        
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted;
        
        public event getTaskStatusCompletedEventHandler getTaskStatusCompleted;
        
        public event getDeptEmployeeDetailsCompletedEventHandler getDeptEmployeeDetailsCompleted;
        
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted;
        
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted;
        
        public event getCalendarEventsCompletedEventHandler getCalendarEventsCompleted;
        
        public event sendEmailCompletedEventHandler sendEmailCompleted;
        
        public event logAutoBackupCompletedEventHandler logAutoBackupCompleted;
        
        public event uploadDoctorListCompletedEventHandler uploadDoctorListCompleted;
        
        public event getScheduleCompletedEventHandler getScheduleCompleted;
        
        public event submitStatusCompletedEventHandler submitStatusCompleted;
        
        public event saveEMCUpdateDetailsCompletedEventHandler saveEMCUpdateDetailsCompleted;
        
        public event getIMSAutoUpdateScheduleCompletedEventHandler getIMSAutoUpdateScheduleCompleted;
        
        public event updateScheduleStatusCompletedEventHandler updateScheduleStatusCompleted;
        
        public event getIDBVersionIdCompletedEventHandler getIDBVersionIdCompleted;
        
        public event getIDBProjectIdCompletedEventHandler getIDBProjectIdCompleted;
        
        public event getLogDetailsCompletedEventHandler getLogDetailsCompleted;
        
        public event getCriticalLogDetailsCompletedEventHandler getCriticalLogDetailsCompleted;
        
        public event parseXmlToArrayCompletedEventHandler parseXmlToArrayCompleted;
        
        public event objectsIntoArrayCompletedEventHandler objectsIntoArrayCompleted;
        
        public event insertClientLicenseDetailCompletedEventHandler insertClientLicenseDetailCompleted;
        
        public event updateToBeUpdatedCasesCompletedEventHandler updateToBeUpdatedCasesCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getEmployeeApplication", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string getEmployeeApplication(string strCode) {
            object[] results = this.Invoke("getEmployeeApplication", new object[] {
                        strCode});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetEmployeeApplication(string strCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEmployeeApplication", new object[] {
                        strCode}, callback, asyncState);
        }
        
        public string EndgetEmployeeApplication(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getEmployeeApplicationAsync(string strCode) {
            this.getEmployeeApplicationAsync(strCode, null);
        }
        
        public void getEmployeeApplicationAsync(string strCode, object userState) {
            if ((this.getEmployeeApplicationOperationCompleted == null)) {
                this.getEmployeeApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmployeeApplicationOperationCompleted);
            }
            this.InvokeAsync("getEmployeeApplication", new object[] {
                        strCode}, this.getEmployeeApplicationOperationCompleted, userState);
        }
        
        private void OngetEmployeeApplicationOperationCompleted(object arg) {
            if ((this.getEmployeeApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmployeeApplicationCompleted(this, new getEmployeeApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setEmployeeTrackApplication", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string setEmployeeTrackApplication(string strCode, string strAppId, string intNoLines, string intNoChar, string strDate, string strContent, string strPastedContent) {
            object[] results = this.Invoke("setEmployeeTrackApplication", new object[] {
                        strCode,
                        strAppId,
                        intNoLines,
                        intNoChar,
                        strDate,
                        strContent,
                        strPastedContent});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsetEmployeeTrackApplication(string strCode, string strAppId, string intNoLines, string intNoChar, string strDate, string strContent, string strPastedContent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setEmployeeTrackApplication", new object[] {
                        strCode,
                        strAppId,
                        intNoLines,
                        intNoChar,
                        strDate,
                        strContent,
                        strPastedContent}, callback, asyncState);
        }
        
        public string EndsetEmployeeTrackApplication(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void setEmployeeTrackApplicationAsync(string strCode, string strAppId, string intNoLines, string intNoChar, string strDate, string strContent, string strPastedContent) {
            this.setEmployeeTrackApplicationAsync(strCode, strAppId, intNoLines, intNoChar, strDate, strContent, strPastedContent, null);
        }
        
        public void setEmployeeTrackApplicationAsync(string strCode, string strAppId, string intNoLines, string intNoChar, string strDate, string strContent, string strPastedContent, object userState) {
            if ((this.setEmployeeTrackApplicationOperationCompleted == null)) {
                this.setEmployeeTrackApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEmployeeTrackApplicationOperationCompleted);
            }
            this.InvokeAsync("setEmployeeTrackApplication", new object[] {
                        strCode,
                        strAppId,
                        intNoLines,
                        intNoChar,
                        strDate,
                        strContent,
                        strPastedContent}, this.setEmployeeTrackApplicationOperationCompleted, userState);
        }
        
        private void OnsetEmployeeTrackApplicationOperationCompleted(object arg) {
            if ((this.setEmployeeTrackApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setEmployeeTrackApplicationCompleted(this, new setEmployeeTrackApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkLogin_mkt", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string checkLogin_mkt(string strCode, string strPassword) {
            object[] results = this.Invoke("checkLogin_mkt", new object[] {
                        strCode,
                        strPassword});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckLogin_mkt(string strCode, string strPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkLogin_mkt", new object[] {
                        strCode,
                        strPassword}, callback, asyncState);
        }
        
        public string EndcheckLogin_mkt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkLogin_mktAsync(string strCode, string strPassword) {
            this.checkLogin_mktAsync(strCode, strPassword, null);
        }
        
        public void checkLogin_mktAsync(string strCode, string strPassword, object userState) {
            if ((this.checkLogin_mktOperationCompleted == null)) {
                this.checkLogin_mktOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckLogin_mktOperationCompleted);
            }
            this.InvokeAsync("checkLogin_mkt", new object[] {
                        strCode,
                        strPassword}, this.checkLogin_mktOperationCompleted, userState);
        }
        
        private void OncheckLogin_mktOperationCompleted(object arg) {
            if ((this.checkLogin_mktCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkLogin_mktCompleted(this, new checkLogin_mktCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkLogin", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string checkLogin(string strCode, string strPassword, string strID, string strDBPath, string strReason) {
            object[] results = this.Invoke("checkLogin", new object[] {
                        strCode,
                        strPassword,
                        strID,
                        strDBPath,
                        strReason});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckLogin(string strCode, string strPassword, string strID, string strDBPath, string strReason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkLogin", new object[] {
                        strCode,
                        strPassword,
                        strID,
                        strDBPath,
                        strReason}, callback, asyncState);
        }
        
        public string EndcheckLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkLoginAsync(string strCode, string strPassword, string strID, string strDBPath, string strReason) {
            this.checkLoginAsync(strCode, strPassword, strID, strDBPath, strReason, null);
        }
        
        public void checkLoginAsync(string strCode, string strPassword, string strID, string strDBPath, string strReason, object userState) {
            if ((this.checkLoginOperationCompleted == null)) {
                this.checkLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckLoginOperationCompleted);
            }
            this.InvokeAsync("checkLogin", new object[] {
                        strCode,
                        strPassword,
                        strID,
                        strDBPath,
                        strReason}, this.checkLoginOperationCompleted, userState);
        }
        
        private void OncheckLoginOperationCompleted(object arg) {
            if ((this.checkLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkLoginCompleted(this, new checkLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientLogin", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string checkClientLogin(string strCode, string strID) {
            object[] results = this.Invoke("checkClientLogin", new object[] {
                        strCode,
                        strID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckClientLogin(string strCode, string strID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkClientLogin", new object[] {
                        strCode,
                        strID}, callback, asyncState);
        }
        
        public string EndcheckClientLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkClientLoginAsync(string strCode, string strID) {
            this.checkClientLoginAsync(strCode, strID, null);
        }
        
        public void checkClientLoginAsync(string strCode, string strID, object userState) {
            if ((this.checkClientLoginOperationCompleted == null)) {
                this.checkClientLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientLoginOperationCompleted);
            }
            this.InvokeAsync("checkClientLogin", new object[] {
                        strCode,
                        strID}, this.checkClientLoginOperationCompleted, userState);
        }
        
        private void OncheckClientLoginOperationCompleted(object arg) {
            if ((this.checkClientLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientLoginCompleted(this, new checkClientLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string updateStatus(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable) {
            object[] results = this.Invoke("updateStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateStatus(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable}, callback, asyncState);
        }
        
        public string EndupdateStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateStatusAsync(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable) {
            this.updateStatusAsync(strUserID, strBranezaID, strStatus, strOption, strNote, strTable, null);
        }
        
        public void updateStatusAsync(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable, object userState) {
            if ((this.updateStatusOperationCompleted == null)) {
                this.updateStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateStatusOperationCompleted);
            }
            this.InvokeAsync("updateStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable}, this.updateStatusOperationCompleted, userState);
        }
        
        private void OnupdateStatusOperationCompleted(object arg) {
            if ((this.updateStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateStatusCompleted(this, new updateStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateClientStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string updateClientStatus(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable) {
            object[] results = this.Invoke("updateClientStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateClientStatus(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateClientStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable}, callback, asyncState);
        }
        
        public string EndupdateClientStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateClientStatusAsync(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable) {
            this.updateClientStatusAsync(strUserID, strBranezaID, strStatus, strOption, strNote, strTable, null);
        }
        
        public void updateClientStatusAsync(string strUserID, string strBranezaID, string strStatus, string strOption, string strNote, string strTable, object userState) {
            if ((this.updateClientStatusOperationCompleted == null)) {
                this.updateClientStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientStatusOperationCompleted);
            }
            this.InvokeAsync("updateClientStatus", new object[] {
                        strUserID,
                        strBranezaID,
                        strStatus,
                        strOption,
                        strNote,
                        strTable}, this.updateClientStatusOperationCompleted, userState);
        }
        
        private void OnupdateClientStatusOperationCompleted(object arg) {
            if ((this.updateClientStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClientStatusCompleted(this, new updateClientStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getLog", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string getLog(string strID, string strLogType) {
            object[] results = this.Invoke("getLog", new object[] {
                        strID,
                        strLogType});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetLog(string strID, string strLogType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLog", new object[] {
                        strID,
                        strLogType}, callback, asyncState);
        }
        
        public string EndgetLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getLogAsync(string strID, string strLogType) {
            this.getLogAsync(strID, strLogType, null);
        }
        
        public void getLogAsync(string strID, string strLogType, object userState) {
            if ((this.getLogOperationCompleted == null)) {
                this.getLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLogOperationCompleted);
            }
            this.InvokeAsync("getLog", new object[] {
                        strID,
                        strLogType}, this.getLogOperationCompleted, userState);
        }
        
        private void OngetLogOperationCompleted(object arg) {
            if ((this.getLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLogCompleted(this, new getLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTipsByDate", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string getTipsByDate(string strDate) {
            object[] results = this.Invoke("getTipsByDate", new object[] {
                        strDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetTipsByDate(string strDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTipsByDate", new object[] {
                        strDate}, callback, asyncState);
        }
        
        public string EndgetTipsByDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getTipsByDateAsync(string strDate) {
            this.getTipsByDateAsync(strDate, null);
        }
        
        public void getTipsByDateAsync(string strDate, object userState) {
            if ((this.getTipsByDateOperationCompleted == null)) {
                this.getTipsByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTipsByDateOperationCompleted);
            }
            this.InvokeAsync("getTipsByDate", new object[] {
                        strDate}, this.getTipsByDateOperationCompleted, userState);
        }
        
        private void OngetTipsByDateOperationCompleted(object arg) {
            if ((this.getTipsByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTipsByDateCompleted(this, new getTipsByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertClientDoctors", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result", DataType="integer")]
        public string insertClientDoctors(string strBranezaId, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string intNoOfDoctors, string strDate, string strDoctorNames, string strNote) {
            object[] results = this.Invoke("insertClientDoctors", new object[] {
                        strBranezaId,
                        intNoOfDoctors,
                        strDate,
                        strDoctorNames,
                        strNote});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegininsertClientDoctors(string strBranezaId, string intNoOfDoctors, string strDate, string strDoctorNames, string strNote, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("insertClientDoctors", new object[] {
                        strBranezaId,
                        intNoOfDoctors,
                        strDate,
                        strDoctorNames,
                        strNote}, callback, asyncState);
        }
        
        public string EndinsertClientDoctors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void insertClientDoctorsAsync(string strBranezaId, string intNoOfDoctors, string strDate, string strDoctorNames, string strNote) {
            this.insertClientDoctorsAsync(strBranezaId, intNoOfDoctors, strDate, strDoctorNames, strNote, null);
        }
        
        public void insertClientDoctorsAsync(string strBranezaId, string intNoOfDoctors, string strDate, string strDoctorNames, string strNote, object userState) {
            if ((this.insertClientDoctorsOperationCompleted == null)) {
                this.insertClientDoctorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertClientDoctorsOperationCompleted);
            }
            this.InvokeAsync("insertClientDoctors", new object[] {
                        strBranezaId,
                        intNoOfDoctors,
                        strDate,
                        strDoctorNames,
                        strNote}, this.insertClientDoctorsOperationCompleted, userState);
        }
        
        private void OninsertClientDoctorsOperationCompleted(object arg) {
            if ((this.insertClientDoctorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertClientDoctorsCompleted(this, new insertClientDoctorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateClientGoLiveDate", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result", DataType="integer")]
        public string updateClientGoLiveDate(string strBranezaId, string strGoLiveFor, string strDate) {
            object[] results = this.Invoke("updateClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor,
                        strDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateClientGoLiveDate(string strBranezaId, string strGoLiveFor, string strDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor,
                        strDate}, callback, asyncState);
        }
        
        public string EndupdateClientGoLiveDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor, string strDate) {
            this.updateClientGoLiveDateAsync(strBranezaId, strGoLiveFor, strDate, null);
        }
        
        public void updateClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor, string strDate, object userState) {
            if ((this.updateClientGoLiveDateOperationCompleted == null)) {
                this.updateClientGoLiveDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientGoLiveDateOperationCompleted);
            }
            this.InvokeAsync("updateClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor,
                        strDate}, this.updateClientGoLiveDateOperationCompleted, userState);
        }
        
        private void OnupdateClientGoLiveDateOperationCompleted(object arg) {
            if ((this.updateClientGoLiveDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClientGoLiveDateCompleted(this, new updateClientGoLiveDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getClientGoLiveDate", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string getClientGoLiveDate(string strBranezaId, string strGoLiveFor) {
            object[] results = this.Invoke("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetClientGoLiveDate(string strBranezaId, string strGoLiveFor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor}, callback, asyncState);
        }
        
        public string EndgetClientGoLiveDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor) {
            this.getClientGoLiveDateAsync(strBranezaId, strGoLiveFor, null);
        }
        
        public void getClientGoLiveDateAsync(string strBranezaId, string strGoLiveFor, object userState) {
            if ((this.getClientGoLiveDateOperationCompleted == null)) {
                this.getClientGoLiveDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientGoLiveDateOperationCompleted);
            }
            this.InvokeAsync("getClientGoLiveDate", new object[] {
                        strBranezaId,
                        strGoLiveFor}, this.getClientGoLiveDateOperationCompleted, userState);
        }
        
        private void OngetClientGoLiveDateOperationCompleted(object arg) {
            if ((this.getClientGoLiveDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getClientGoLiveDateCompleted(this, new getClientGoLiveDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkVARLogin", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string checkVARLogin(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason) {
            object[] results = this.Invoke("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckVARLogin(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, callback, asyncState);
        }
        
        public string EndcheckVARLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason) {
            this.checkVARLoginAsync(strUser, strPassword, strBranezaID, strDBPath, strReason, null);
        }
        
        public void checkVARLoginAsync(string strUser, string strPassword, string strBranezaID, string strDBPath, string strReason, object userState) {
            if ((this.checkVARLoginOperationCompleted == null)) {
                this.checkVARLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckVARLoginOperationCompleted);
            }
            this.InvokeAsync("checkVARLogin", new object[] {
                        strUser,
                        strPassword,
                        strBranezaID,
                        strDBPath,
                        strReason}, this.checkVARLoginOperationCompleted, userState);
        }
        
        private void OncheckVARLoginOperationCompleted(object arg) {
            if ((this.checkVARLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkVARLoginCompleted(this, new checkVARLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result", DataType="integer")]
        public string checkClientStatus(string strBranezaId) {
            object[] results = this.Invoke("checkClientStatus", new object[] {
                        strBranezaId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckClientStatus(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkClientStatus", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        public string EndcheckClientStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkClientStatusAsync(string strBranezaId) {
            this.checkClientStatusAsync(strBranezaId, null);
        }
        
        public void checkClientStatusAsync(string strBranezaId, object userState) {
            if ((this.checkClientStatusOperationCompleted == null)) {
                this.checkClientStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientStatusOperationCompleted);
            }
            this.InvokeAsync("checkClientStatus", new object[] {
                        strBranezaId}, this.checkClientStatusOperationCompleted, userState);
        }
        
        private void OncheckClientStatusOperationCompleted(object arg) {
            if ((this.checkClientStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientStatusCompleted(this, new checkClientStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkClientInfoUpdateRequired", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("strFlag")]
        public bool checkClientInfoUpdateRequired(string strBranezaId) {
            object[] results = this.Invoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegincheckClientInfoUpdateRequired(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        public bool EndcheckClientInfoUpdateRequired(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId) {
            this.checkClientInfoUpdateRequiredAsync(strBranezaId, null);
        }
        
        public void checkClientInfoUpdateRequiredAsync(string strBranezaId, object userState) {
            if ((this.checkClientInfoUpdateRequiredOperationCompleted == null)) {
                this.checkClientInfoUpdateRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckClientInfoUpdateRequiredOperationCompleted);
            }
            this.InvokeAsync("checkClientInfoUpdateRequired", new object[] {
                        strBranezaId}, this.checkClientInfoUpdateRequiredOperationCompleted, userState);
        }
        
        private void OncheckClientInfoUpdateRequiredOperationCompleted(object arg) {
            if ((this.checkClientInfoUpdateRequiredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkClientInfoUpdateRequiredCompleted(this, new checkClientInfoUpdateRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateClientTableInfo", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateClientTableInfoResponse")]
        public int updateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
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
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateClientTableInfo(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, System.AsyncCallback callback, object asyncState) {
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
        
        public int EndupdateClientTableInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt) {
            this.updateClientTableInfoAsync(strBranezaId, strDbService, intScheduleDetailCnt, intPatientCheckInCnt, intProgressMainCnt, intBillingHeaderCnt, intScheduleDoctorCnt, intScheduleResourceCnt, intSecurityUsersCnt, intEmpMasterCnt, intOfficeMasterCnt, null);
        }
        
        public void updateClientTableInfoAsync(string strBranezaId, string strDbService, int intScheduleDetailCnt, int intPatientCheckInCnt, int intProgressMainCnt, int intBillingHeaderCnt, int intScheduleDoctorCnt, int intScheduleResourceCnt, int intSecurityUsersCnt, int intEmpMasterCnt, int intOfficeMasterCnt, object userState) {
            if ((this.updateClientTableInfoOperationCompleted == null)) {
                this.updateClientTableInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientTableInfoOperationCompleted);
            }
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
            if ((this.updateClientTableInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClientTableInfoCompleted(this, new updateClientTableInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addReferableProvider", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("addReferableProviderResponse")]
        public int addReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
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
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginaddReferableProvider(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, System.AsyncCallback callback, object asyncState) {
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
        
        public int EndaddReferableProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2) {
            this.addReferableProviderAsync(intBranezaId, strFirstName, strLastName, strSex, strAddress, strCity, strState, strZip, strEmail, strPhone1, strPhone2, strFax1, strSpecialtyDesc1, strSpecialtyDesc2, null);
        }
        
        public void addReferableProviderAsync(string intBranezaId, string strFirstName, string strLastName, string strSex, string strAddress, string strCity, string strState, string strZip, string strEmail, string strPhone1, string strPhone2, string strFax1, string strSpecialtyDesc1, string strSpecialtyDesc2, object userState) {
            if ((this.addReferableProviderOperationCompleted == null)) {
                this.addReferableProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReferableProviderOperationCompleted);
            }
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
            if ((this.addReferableProviderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReferableProviderCompleted(this, new addReferableProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("syncSystemParams", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("syncSystemParamsResponse")]
        public int syncSystemParams(string intBranezaId, string strParamString) {
            object[] results = this.Invoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginsyncSystemParams(string intBranezaId, string strParamString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, callback, asyncState);
        }
        
        public int EndsyncSystemParams(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void syncSystemParamsAsync(string intBranezaId, string strParamString) {
            this.syncSystemParamsAsync(intBranezaId, strParamString, null);
        }
        
        public void syncSystemParamsAsync(string intBranezaId, string strParamString, object userState) {
            if ((this.syncSystemParamsOperationCompleted == null)) {
                this.syncSystemParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncSystemParamsOperationCompleted);
            }
            this.InvokeAsync("syncSystemParams", new object[] {
                        intBranezaId,
                        strParamString}, this.syncSystemParamsOperationCompleted, userState);
        }
        
        private void OnsyncSystemParamsOperationCompleted(object arg) {
            if ((this.syncSystemParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncSystemParamsCompleted(this, new syncSystemParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_sendMail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_sendMailResponse")]
        public int fn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName) {
            object[] results = this.Invoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult Beginfn_ws_mos_sendMail(string strTo, string strFrom, string strSubject, string strBody, string strFromName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, callback, asyncState);
        }
        
        public int Endfn_ws_mos_sendMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName) {
            this.fn_ws_mos_sendMailAsync(strTo, strFrom, strSubject, strBody, strFromName, null);
        }
        
        public void fn_ws_mos_sendMailAsync(string strTo, string strFrom, string strSubject, string strBody, string strFromName, object userState) {
            if ((this.fn_ws_mos_sendMailOperationCompleted == null)) {
                this.fn_ws_mos_sendMailOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_sendMailOperationCompleted);
            }
            this.InvokeAsync("fn_ws_mos_sendMail", new object[] {
                        strTo,
                        strFrom,
                        strSubject,
                        strBody,
                        strFromName}, this.fn_ws_mos_sendMailOperationCompleted, userState);
        }
        
        private void Onfn_ws_mos_sendMailOperationCompleted(object arg) {
            if ((this.fn_ws_mos_sendMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_sendMailCompleted(this, new fn_ws_mos_sendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("fn_ws_mos_addNewEmployee", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("fn_ws_mos_addNewEmployeeResponse")]
        public int fn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation) {
            object[] results = this.Invoke("fn_ws_mos_addNewEmployee", new object[] {
                        intBranezaId,
                        strFirstName,
                        strLastName,
                        strEmail,
                        strPhone1,
                        strPhone2,
                        strFax,
                        strDesignation});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult Beginfn_ws_mos_addNewEmployee(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, System.AsyncCallback callback, object asyncState) {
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
        
        public int Endfn_ws_mos_addNewEmployee(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation) {
            this.fn_ws_mos_addNewEmployeeAsync(intBranezaId, strFirstName, strLastName, strEmail, strPhone1, strPhone2, strFax, strDesignation, null);
        }
        
        public void fn_ws_mos_addNewEmployeeAsync(string intBranezaId, string strFirstName, string strLastName, string strEmail, string strPhone1, string strPhone2, string strFax, string strDesignation, object userState) {
            if ((this.fn_ws_mos_addNewEmployeeOperationCompleted == null)) {
                this.fn_ws_mos_addNewEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_addNewEmployeeOperationCompleted);
            }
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
            if ((this.fn_ws_mos_addNewEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_addNewEmployeeCompleted(this, new fn_ws_mos_addNewEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("checkUserAuthentication", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkUserAuthenticationResponse")]
        public string checkUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId) {
            object[] results = this.Invoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincheckUserAuthentication(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, callback, asyncState);
        }
        
        public string EndcheckUserAuthentication(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId) {
            this.checkUserAuthenticationAsync(strUserName, strPassword, strUserType, strModule, intOtherRightsId, null);
        }
        
        public void checkUserAuthenticationAsync(string strUserName, string strPassword, string strUserType, string strModule, int intOtherRightsId, object userState) {
            if ((this.checkUserAuthenticationOperationCompleted == null)) {
                this.checkUserAuthenticationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckUserAuthenticationOperationCompleted);
            }
            this.InvokeAsync("checkUserAuthentication", new object[] {
                        strUserName,
                        strPassword,
                        strUserType,
                        strModule,
                        intOtherRightsId}, this.checkUserAuthenticationOperationCompleted, userState);
        }
        
        private void OncheckUserAuthenticationOperationCompleted(object arg) {
            if ((this.checkUserAuthenticationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUserAuthenticationCompleted(this, new checkUserAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createTask", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTaskResponse")]
        public int createTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            object[] results = this.Invoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegincreateTask(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, callback, asyncState);
        }
        
        public int EndcreateTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType) {
            this.createTaskAsync(strTaskDescription, strEmpCode, intProjectId, strTaskType, null);
        }
        
        public void createTaskAsync(string strTaskDescription, string strEmpCode, int intProjectId, string strTaskType, object userState) {
            if ((this.createTaskOperationCompleted == null)) {
                this.createTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTaskOperationCompleted);
            }
            this.InvokeAsync("createTask", new object[] {
                        strTaskDescription,
                        strEmpCode,
                        intProjectId,
                        strTaskType}, this.createTaskOperationCompleted, userState);
        }
        
        private void OncreateTaskOperationCompleted(object arg) {
            if ((this.createTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTaskCompleted(this, new createTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("makeTaskStatusDone", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("makeTaskStatusDoneResponse")]
        public int makeTaskStatusDone(int intTaskId, string strStatusNote) {
            object[] results = this.Invoke("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginmakeTaskStatusDone(int intTaskId, string strStatusNote, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote}, callback, asyncState);
        }
        
        public int EndmakeTaskStatusDone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void makeTaskStatusDoneAsync(int intTaskId, string strStatusNote) {
            this.makeTaskStatusDoneAsync(intTaskId, strStatusNote, null);
        }
        
        public void makeTaskStatusDoneAsync(int intTaskId, string strStatusNote, object userState) {
            if ((this.makeTaskStatusDoneOperationCompleted == null)) {
                this.makeTaskStatusDoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmakeTaskStatusDoneOperationCompleted);
            }
            this.InvokeAsync("makeTaskStatusDone", new object[] {
                        intTaskId,
                        strStatusNote}, this.makeTaskStatusDoneOperationCompleted, userState);
        }
        
        private void OnmakeTaskStatusDoneOperationCompleted(object arg) {
            if ((this.makeTaskStatusDoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.makeTaskStatusDoneCompleted(this, new makeTaskStatusDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTaskStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTaskStatusResponse")]
        public string getTaskStatus(int intTaskId) {
            object[] results = this.Invoke("getTaskStatus", new object[] {
                        intTaskId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetTaskStatus(int intTaskId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTaskStatus", new object[] {
                        intTaskId}, callback, asyncState);
        }
        
        public string EndgetTaskStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getTaskStatusAsync(int intTaskId) {
            this.getTaskStatusAsync(intTaskId, null);
        }
        
        public void getTaskStatusAsync(int intTaskId, object userState) {
            if ((this.getTaskStatusOperationCompleted == null)) {
                this.getTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaskStatusOperationCompleted);
            }
            this.InvokeAsync("getTaskStatus", new object[] {
                        intTaskId}, this.getTaskStatusOperationCompleted, userState);
        }
        
        private void OngetTaskStatusOperationCompleted(object arg) {
            if ((this.getTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaskStatusCompleted(this, new getTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDeptEmployeeDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDeptEmployeeDetailsResponse")]
        public string getDeptEmployeeDetails(string strDeptName) {
            object[] results = this.Invoke("getDeptEmployeeDetails", new object[] {
                        strDeptName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetDeptEmployeeDetails(string strDeptName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDeptEmployeeDetails", new object[] {
                        strDeptName}, callback, asyncState);
        }
        
        public string EndgetDeptEmployeeDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getDeptEmployeeDetailsAsync(string strDeptName) {
            this.getDeptEmployeeDetailsAsync(strDeptName, null);
        }
        
        public void getDeptEmployeeDetailsAsync(string strDeptName, object userState) {
            if ((this.getDeptEmployeeDetailsOperationCompleted == null)) {
                this.getDeptEmployeeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeptEmployeeDetailsOperationCompleted);
            }
            this.InvokeAsync("getDeptEmployeeDetails", new object[] {
                        strDeptName}, this.getDeptEmployeeDetailsOperationCompleted, userState);
        }
        
        private void OngetDeptEmployeeDetailsOperationCompleted(object arg) {
            if ((this.getDeptEmployeeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDeptEmployeeDetailsCompleted(this, new getDeptEmployeeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logDbChnageExecution", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("intExecHistoryId")]
        public int logDbChangeExecution(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId) {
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
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginlogDbChangeExecution(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId, System.AsyncCallback callback, object asyncState) {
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
        
        public int EndlogDbChangeExecution(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void logDbChangeExecutionAsync(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId) {
            this.logDbChangeExecutionAsync(strBranezaId, intExecutionId, strDbName, strUpdateDate, strChangeFromDate, strChangeToDate, intExecutedBy, strNote, intTotalStatement, intTotalError, strErrorLog, strFileName, strVersion, intTranId, null);
        }
        
        public void logDbChangeExecutionAsync(string strBranezaId, int intExecutionId, string strDbName, string strUpdateDate, string strChangeFromDate, string strChangeToDate, string intExecutedBy, string strNote, int intTotalStatement, int intTotalError, string strErrorLog, string strFileName, string strVersion, int intTranId, object userState) {
            if ((this.logDbChangeExecutionOperationCompleted == null)) {
                this.logDbChangeExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionOperationCompleted);
            }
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
        
        private void OnlogDbChangeExecutionOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionCompleted(this, new logDbChangeExecutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logDbChangeExecutionDetail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("logDbChangeExecutionDetailResponse")]
        public int logDbChangeExecutionDetail(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote) {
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
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginlogDbChangeExecutionDetail(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote, System.AsyncCallback callback, object asyncState) {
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
        
        public int EndlogDbChangeExecutionDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void logDbChangeExecutionDetailAsync(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote) {
            this.logDbChangeExecutionDetailAsync(intExecHistoryId, intSqlNo, strIDbChangeId, strIDbChangeDate, strCreatedBy, strSqlStatement, strErrorDesc, strVersion, strNote, null);
        }
        
        public void logDbChangeExecutionDetailAsync(int intExecHistoryId, int intSqlNo, string strIDbChangeId, string strIDbChangeDate, string strCreatedBy, string strSqlStatement, string strErrorDesc, string strVersion, string strNote, object userState) {
            if ((this.logDbChangeExecutionDetailOperationCompleted == null)) {
                this.logDbChangeExecutionDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionDetailOperationCompleted);
            }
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
        
        private void OnlogDbChangeExecutionDetailOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionDetailCompleted(this, new logDbChangeExecutionDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCalendarEvents", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCalendarEventsResponse")]
        public string getCalendarEvents(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate) {
            object[] results = this.Invoke("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetCalendarEvents(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate}, callback, asyncState);
        }
        
        public string EndgetCalendarEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getCalendarEventsAsync(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate) {
            this.getCalendarEventsAsync(intEmpId, strLastSyncDate, strTimezone, strFromDate, strToDate, null);
        }
        
        public void getCalendarEventsAsync(int intEmpId, string strLastSyncDate, string strTimezone, string strFromDate, string strToDate, object userState) {
            if ((this.getCalendarEventsOperationCompleted == null)) {
                this.getCalendarEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCalendarEventsOperationCompleted);
            }
            this.InvokeAsync("getCalendarEvents", new object[] {
                        intEmpId,
                        strLastSyncDate,
                        strTimezone,
                        strFromDate,
                        strToDate}, this.getCalendarEventsOperationCompleted, userState);
        }
        
        private void OngetCalendarEventsOperationCompleted(object arg) {
            if ((this.getCalendarEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCalendarEventsCompleted(this, new getCalendarEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("sendEmail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendEmailResponse")]
        public string sendEmail(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody) {
            object[] results = this.Invoke("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsendEmail(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody}, callback, asyncState);
        }
        
        public string EndsendEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void sendEmailAsync(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody) {
            this.sendEmailAsync(strBranezaId, strModule, strRecordId, strTo, strSubject, strBody, null);
        }
        
        public void sendEmailAsync(string strBranezaId, string strModule, string strRecordId, string strTo, string strSubject, string strBody, object userState) {
            if ((this.sendEmailOperationCompleted == null)) {
                this.sendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEmailOperationCompleted);
            }
            this.InvokeAsync("sendEmail", new object[] {
                        strBranezaId,
                        strModule,
                        strRecordId,
                        strTo,
                        strSubject,
                        strBody}, this.sendEmailOperationCompleted, userState);
        }
        
        private void OnsendEmailOperationCompleted(object arg) {
            if ((this.sendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendEmailCompleted(this, new sendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("logAutoBackup", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("logAutoBackupResponse", DataType="integer")]
        public string logAutoBackup(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string intSize, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string intFreeSpace) {
            object[] results = this.Invoke("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginlogAutoBackup(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace}, callback, asyncState);
        }
        
        public string EndlogAutoBackup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void logAutoBackupAsync(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace) {
            this.logAutoBackupAsync(strBranezaId, strBackupDate, strType, strPath, strStatus, intSize, intFreeSpace, null);
        }
        
        public void logAutoBackupAsync(string strBranezaId, string strBackupDate, string strType, string strPath, string strStatus, string intSize, string intFreeSpace, object userState) {
            if ((this.logAutoBackupOperationCompleted == null)) {
                this.logAutoBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogAutoBackupOperationCompleted);
            }
            this.InvokeAsync("logAutoBackup", new object[] {
                        strBranezaId,
                        strBackupDate,
                        strType,
                        strPath,
                        strStatus,
                        intSize,
                        intFreeSpace}, this.logAutoBackupOperationCompleted, userState);
        }
        
        private void OnlogAutoBackupOperationCompleted(object arg) {
            if ((this.logAutoBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logAutoBackupCompleted(this, new logAutoBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("uploadDoctorList", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadDoctorListResponse")]
        public string uploadDoctorList(string strDoctorList) {
            object[] results = this.Invoke("uploadDoctorList", new object[] {
                        strDoctorList});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginuploadDoctorList(string strDoctorList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("uploadDoctorList", new object[] {
                        strDoctorList}, callback, asyncState);
        }
        
        public string EnduploadDoctorList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void uploadDoctorListAsync(string strDoctorList) {
            this.uploadDoctorListAsync(strDoctorList, null);
        }
        
        public void uploadDoctorListAsync(string strDoctorList, object userState) {
            if ((this.uploadDoctorListOperationCompleted == null)) {
                this.uploadDoctorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadDoctorListOperationCompleted);
            }
            this.InvokeAsync("uploadDoctorList", new object[] {
                        strDoctorList}, this.uploadDoctorListOperationCompleted, userState);
        }
        
        private void OnuploadDoctorListOperationCompleted(object arg) {
            if ((this.uploadDoctorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadDoctorListCompleted(this, new uploadDoctorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSchedule", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getScheduleResponse")]
        public string getSchedule(string strBranezaId) {
            object[] results = this.Invoke("getSchedule", new object[] {
                        strBranezaId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetSchedule(string strBranezaId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSchedule", new object[] {
                        strBranezaId}, callback, asyncState);
        }
        
        public string EndgetSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getScheduleAsync(string strBranezaId) {
            this.getScheduleAsync(strBranezaId, null);
        }
        
        public void getScheduleAsync(string strBranezaId, object userState) {
            if ((this.getScheduleOperationCompleted == null)) {
                this.getScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScheduleOperationCompleted);
            }
            this.InvokeAsync("getSchedule", new object[] {
                        strBranezaId}, this.getScheduleOperationCompleted, userState);
        }
        
        private void OngetScheduleOperationCompleted(object arg) {
            if ((this.getScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScheduleCompleted(this, new getScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("submitStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitStatusResponse")]
        public string submitStatus(string strScheduleId, string strStatus) {
            object[] results = this.Invoke("submitStatus", new object[] {
                        strScheduleId,
                        strStatus});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsubmitStatus(string strScheduleId, string strStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitStatus", new object[] {
                        strScheduleId,
                        strStatus}, callback, asyncState);
        }
        
        public string EndsubmitStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void submitStatusAsync(string strScheduleId, string strStatus) {
            this.submitStatusAsync(strScheduleId, strStatus, null);
        }
        
        public void submitStatusAsync(string strScheduleId, string strStatus, object userState) {
            if ((this.submitStatusOperationCompleted == null)) {
                this.submitStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsubmitStatusOperationCompleted);
            }
            this.InvokeAsync("submitStatus", new object[] {
                        strScheduleId,
                        strStatus}, this.submitStatusOperationCompleted, userState);
        }
        
        private void OnsubmitStatusOperationCompleted(object arg) {
            if ((this.submitStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.submitStatusCompleted(this, new submitStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("saveEMCUpdateDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("saveEMCUpdateDetailsResponse")]
        public string saveEMCUpdateDetails(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate) {
            object[] results = this.Invoke("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginsaveEMCUpdateDetails(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate}, callback, asyncState);
        }
        
        public string EndsaveEMCUpdateDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void saveEMCUpdateDetailsAsync(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate) {
            this.saveEMCUpdateDetailsAsync(intBranezaId, strIMSVersionName, strIMSBuildDate, strEMCVersion, strEMCBuildDate, null);
        }
        
        public void saveEMCUpdateDetailsAsync(string intBranezaId, string strIMSVersionName, string strIMSBuildDate, string strEMCVersion, string strEMCBuildDate, object userState) {
            if ((this.saveEMCUpdateDetailsOperationCompleted == null)) {
                this.saveEMCUpdateDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveEMCUpdateDetailsOperationCompleted);
            }
            this.InvokeAsync("saveEMCUpdateDetails", new object[] {
                        intBranezaId,
                        strIMSVersionName,
                        strIMSBuildDate,
                        strEMCVersion,
                        strEMCBuildDate}, this.saveEMCUpdateDetailsOperationCompleted, userState);
        }
        
        private void OnsaveEMCUpdateDetailsOperationCompleted(object arg) {
            if ((this.saveEMCUpdateDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveEMCUpdateDetailsCompleted(this, new saveEMCUpdateDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIMSAutoUpdateSchedule", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIMSAutoUpdateScheduleResponse")]
        public string getIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone) {
            object[] results = this.Invoke("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetIMSAutoUpdateSchedule(string strDate, string strBranezaId, string strTimezone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone}, callback, asyncState);
        }
        
        public string EndgetIMSAutoUpdateSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone) {
            this.getIMSAutoUpdateScheduleAsync(strDate, strBranezaId, strTimezone, null);
        }
        
        public void getIMSAutoUpdateScheduleAsync(string strDate, string strBranezaId, string strTimezone, object userState) {
            if ((this.getIMSAutoUpdateScheduleOperationCompleted == null)) {
                this.getIMSAutoUpdateScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIMSAutoUpdateScheduleOperationCompleted);
            }
            this.InvokeAsync("getIMSAutoUpdateSchedule", new object[] {
                        strDate,
                        strBranezaId,
                        strTimezone}, this.getIMSAutoUpdateScheduleOperationCompleted, userState);
        }
        
        private void OngetIMSAutoUpdateScheduleOperationCompleted(object arg) {
            if ((this.getIMSAutoUpdateScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIMSAutoUpdateScheduleCompleted(this, new getIMSAutoUpdateScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateScheduleStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateScheduleStatusResponse")]
        public string updateScheduleStatus(string strStatus, string intScheduleTranId) {
            object[] results = this.Invoke("updateScheduleStatus", new object[] {
                        strStatus,
                        intScheduleTranId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateScheduleStatus(string strStatus, string intScheduleTranId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateScheduleStatus", new object[] {
                        strStatus,
                        intScheduleTranId}, callback, asyncState);
        }
        
        public string EndupdateScheduleStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId) {
            this.updateScheduleStatusAsync(strStatus, intScheduleTranId, null);
        }
        
        public void updateScheduleStatusAsync(string strStatus, string intScheduleTranId, object userState) {
            if ((this.updateScheduleStatusOperationCompleted == null)) {
                this.updateScheduleStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateScheduleStatusOperationCompleted);
            }
            this.InvokeAsync("updateScheduleStatus", new object[] {
                        strStatus,
                        intScheduleTranId}, this.updateScheduleStatusOperationCompleted, userState);
        }
        
        private void OnupdateScheduleStatusOperationCompleted(object arg) {
            if ((this.updateScheduleStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateScheduleStatusCompleted(this, new updateScheduleStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIDBVersionId", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIDBVersionIdResponse")]
        public string getIDBVersionId(string intVersionId) {
            object[] results = this.Invoke("getIDBVersionId", new object[] {
                        intVersionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetIDBVersionId(string intVersionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIDBVersionId", new object[] {
                        intVersionId}, callback, asyncState);
        }
        
        public string EndgetIDBVersionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getIDBVersionIdAsync(string intVersionId) {
            this.getIDBVersionIdAsync(intVersionId, null);
        }
        
        public void getIDBVersionIdAsync(string intVersionId, object userState) {
            if ((this.getIDBVersionIdOperationCompleted == null)) {
                this.getIDBVersionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIDBVersionIdOperationCompleted);
            }
            this.InvokeAsync("getIDBVersionId", new object[] {
                        intVersionId}, this.getIDBVersionIdOperationCompleted, userState);
        }
        
        private void OngetIDBVersionIdOperationCompleted(object arg) {
            if ((this.getIDBVersionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIDBVersionIdCompleted(this, new getIDBVersionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getIDBProjectId", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getIDBProjectIdResponse")]
        public string getIDBProjectId(string intProjectId) {
            object[] results = this.Invoke("getIDBProjectId", new object[] {
                        intProjectId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetIDBProjectId(string intProjectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIDBProjectId", new object[] {
                        intProjectId}, callback, asyncState);
        }
        
        public string EndgetIDBProjectId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getIDBProjectIdAsync(string intProjectId) {
            this.getIDBProjectIdAsync(intProjectId, null);
        }
        
        public void getIDBProjectIdAsync(string intProjectId, object userState) {
            if ((this.getIDBProjectIdOperationCompleted == null)) {
                this.getIDBProjectIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIDBProjectIdOperationCompleted);
            }
            this.InvokeAsync("getIDBProjectId", new object[] {
                        intProjectId}, this.getIDBProjectIdOperationCompleted, userState);
        }
        
        private void OngetIDBProjectIdOperationCompleted(object arg) {
            if ((this.getIDBProjectIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIDBProjectIdCompleted(this, new getIDBProjectIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLogDetailsResponse")]
        public string getLogDetails(string strXML, string intScheduleTranId) {
            object[] results = this.Invoke("getLogDetails", new object[] {
                        strXML,
                        intScheduleTranId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetLogDetails(string strXML, string intScheduleTranId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLogDetails", new object[] {
                        strXML,
                        intScheduleTranId}, callback, asyncState);
        }
        
        public string EndgetLogDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getLogDetailsAsync(string strXML, string intScheduleTranId) {
            this.getLogDetailsAsync(strXML, intScheduleTranId, null);
        }
        
        public void getLogDetailsAsync(string strXML, string intScheduleTranId, object userState) {
            if ((this.getLogDetailsOperationCompleted == null)) {
                this.getLogDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLogDetailsOperationCompleted);
            }
            this.InvokeAsync("getLogDetails", new object[] {
                        strXML,
                        intScheduleTranId}, this.getLogDetailsOperationCompleted, userState);
        }
        
        private void OngetLogDetailsOperationCompleted(object arg) {
            if ((this.getLogDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLogDetailsCompleted(this, new getLogDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCriticalLogDetails", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCriticalLogDetailsResponse")]
        public string getCriticalLogDetails(string strXML, string intScheduleTranId) {
            object[] results = this.Invoke("getCriticalLogDetails", new object[] {
                        strXML,
                        intScheduleTranId});
            return ((string)(results[0]));
        }
        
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
        
        public void getCriticalLogDetailsAsync(string strXML, string intScheduleTranId, object userState) {
            if ((this.getCriticalLogDetailsOperationCompleted == null)) {
                this.getCriticalLogDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCriticalLogDetailsOperationCompleted);
            }
            this.InvokeAsync("getCriticalLogDetails", new object[] {
                        strXML,
                        intScheduleTranId}, this.getCriticalLogDetailsOperationCompleted, userState);
        }
        
        private void OngetCriticalLogDetailsOperationCompleted(object arg) {
            if ((this.getCriticalLogDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCriticalLogDetailsCompleted(this, new getCriticalLogDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("parseXmlToArray", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseXmlToArrayResponse")]
        public string parseXmlToArray(string Xml) {
            object[] results = this.Invoke("parseXmlToArray", new object[] {
                        Xml});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginparseXmlToArray(string Xml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseXmlToArray", new object[] {
                        Xml}, callback, asyncState);
        }
        
        public string EndparseXmlToArray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void parseXmlToArrayAsync(string Xml) {
            this.parseXmlToArrayAsync(Xml, null);
        }
        
        public void parseXmlToArrayAsync(string Xml, object userState) {
            if ((this.parseXmlToArrayOperationCompleted == null)) {
                this.parseXmlToArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnparseXmlToArrayOperationCompleted);
            }
            this.InvokeAsync("parseXmlToArray", new object[] {
                        Xml}, this.parseXmlToArrayOperationCompleted, userState);
        }
        
        private void OnparseXmlToArrayOperationCompleted(object arg) {
            if ((this.parseXmlToArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.parseXmlToArrayCompleted(this, new parseXmlToArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("objectsIntoArray", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("objectsIntoArrayResponse")]
        public string objectsIntoArray(string arrObjData, string arrSkipIndices) {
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
        
        public string EndobjectsIntoArray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices) {
            this.objectsIntoArrayAsync(arrObjData, arrSkipIndices, null);
        }
        
        public void objectsIntoArrayAsync(string arrObjData, string arrSkipIndices, object userState) {
            if ((this.objectsIntoArrayOperationCompleted == null)) {
                this.objectsIntoArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnobjectsIntoArrayOperationCompleted);
            }
            this.InvokeAsync("objectsIntoArray", new object[] {
                        arrObjData,
                        arrSkipIndices}, this.objectsIntoArrayOperationCompleted, userState);
        }
        
        private void OnobjectsIntoArrayOperationCompleted(object arg) {
            if ((this.objectsIntoArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.objectsIntoArrayCompleted(this, new objectsIntoArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("insertClientLicenseDetail", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertClientLicenseDetailResponse")]
        public string insertClientLicenseDetail(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId) {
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
        
        public string EndinsertClientLicenseDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId) {
            this.insertClientLicenseDetailAsync(strBranezaId, strMacId, strLicenseType, strLicenseCount, strLicensedUser, strLicensedCompany, strIPAddress, strUserDomainName, strUserName, strMachineName, strEmployeeId, null);
        }
        
        public void insertClientLicenseDetailAsync(string strBranezaId, string strMacId, string strLicenseType, string strLicenseCount, string strLicensedUser, string strLicensedCompany, string strIPAddress, string strUserDomainName, string strUserName, string strMachineName, string strEmployeeId, object userState) {
            if ((this.insertClientLicenseDetailOperationCompleted == null)) {
                this.insertClientLicenseDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertClientLicenseDetailOperationCompleted);
            }
            this.InvokeAsync("insertClientLicenseDetail", new object[] {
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
                        strEmployeeId}, this.insertClientLicenseDetailOperationCompleted, userState);
        }
        
        private void OninsertClientLicenseDetailOperationCompleted(object arg) {
            if ((this.insertClientLicenseDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertClientLicenseDetailCompleted(this, new insertClientLicenseDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("updateToBeUpdatedCases", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateToBeUpdatedCasesResponse")]
        public string updateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId) {
            object[] results = this.Invoke("updateToBeUpdatedCases", new object[] {
                        intBranezaId,
                        intIDBVersionId,
                        strBuildDate,
                        intEmpId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateToBeUpdatedCases(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateToBeUpdatedCases", new object[] {
                        intBranezaId,
                        intIDBVersionId,
                        strBuildDate,
                        intEmpId}, callback, asyncState);
        }
        
        public string EndupdateToBeUpdatedCases(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId) {
            this.updateToBeUpdatedCasesAsync(intBranezaId, intIDBVersionId, strBuildDate, intEmpId, null);
        }
        
        public void updateToBeUpdatedCasesAsync(string intBranezaId, string intIDBVersionId, string strBuildDate, string intEmpId, object userState) {
            if ((this.updateToBeUpdatedCasesOperationCompleted == null)) {
                this.updateToBeUpdatedCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateToBeUpdatedCasesOperationCompleted);
            }
            this.InvokeAsync("updateToBeUpdatedCases", new object[] {
                        intBranezaId,
                        intIDBVersionId,
                        strBuildDate,
                        intEmpId}, this.updateToBeUpdatedCasesOperationCompleted, userState);
        }
        
        private void OnupdateToBeUpdatedCasesOperationCompleted(object arg) {
            if ((this.updateToBeUpdatedCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateToBeUpdatedCasesCompleted(this, new updateToBeUpdatedCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
