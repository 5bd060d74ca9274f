namespace LannoTra {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ws.example", Namespace="/")]
    public partial class ULWWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public ULWWebService() {
            this.Url = "https://ws.example/WebServices/index.php?ws=WebServer/ULWService";
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/updateClientTableInfo", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int updateClientTableInfo(string cname, string username, string password, string xml, int reportingServerID, string isLogbookItemFilled) {
            object[] results = this.Invoke("updateClientTableInfo", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID,
                        isLogbookItemFilled});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void updateClientTableInfoAsync(string cname, string username, string password, string xml, int reportingServerID, string isLogbookItemFilled) {
            this.updateClientTableInfoAsync(cname, username, password, xml, reportingServerID, isLogbookItemFilled, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void updateClientTableInfoAsync(string cname, string username, string password, string xml, int reportingServerID, string isLogbookItemFilled, object userState) {
            if ((this.updateClientTableInfoOperationCompleted == null)) {
                this.updateClientTableInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateClientTableInfoOperationCompleted);
            }
            this.InvokeAsync("updateClientTableInfo", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID,
                        isLogbookItemFilled}, this.updateClientTableInfoOperationCompleted, userState);
        }
        
        private void OnupdateClientTableInfoOperationCompleted(object arg) {
            if ((this.updateClientTableInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateClientTableInfoCompleted(this, new updateClientTableInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/addReferableProvider", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int addReferableProvider(string cname, string username, string password, string xml, int reportingServerID) {
            object[] results = this.Invoke("addReferableProvider", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void addReferableProviderAsync(string cname, string username, string password, string xml, int reportingServerID) {
            this.addReferableProviderAsync(cname, username, password, xml, reportingServerID, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void addReferableProviderAsync(string cname, string username, string password, string xml, int reportingServerID, object userState) {
            if ((this.addReferableProviderOperationCompleted == null)) {
                this.addReferableProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReferableProviderOperationCompleted);
            }
            this.InvokeAsync("addReferableProvider", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID}, this.addReferableProviderOperationCompleted, userState);
        }
        
        private void OnaddReferableProviderOperationCompleted(object arg) {
            if ((this.addReferableProviderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReferableProviderCompleted(this, new addReferableProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/syncSystemParams", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int syncSystemParams(string cname, string username, string password, string xml, int reportingServerID) {
            object[] results = this.Invoke("syncSystemParams", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void syncSystemParamsAsync(string cname, string username, string password, string xml, int reportingServerID) {
            this.syncSystemParamsAsync(cname, username, password, xml, reportingServerID, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void syncSystemParamsAsync(string cname, string username, string password, string xml, int reportingServerID, object userState) {
            if ((this.syncSystemParamsOperationCompleted == null)) {
                this.syncSystemParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncSystemParamsOperationCompleted);
            }
            this.InvokeAsync("syncSystemParams", new object[] {
                        cname,
                        username,
                        password,
                        xml,
                        reportingServerID}, this.syncSystemParamsOperationCompleted, userState);
        }
        
        private void OnsyncSystemParamsOperationCompleted(object arg) {
            if ((this.syncSystemParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncSystemParamsCompleted(this, new syncSystemParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/fn_ws_mos_sendMail", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int fn_ws_mos_sendMail(string clinicName, string username, string password, string emlFromPhysicianLogin) {
            object[] results = this.Invoke("fn_ws_mos_sendMail", new object[] {
                        clinicName,
                        username,
                        password,
                        emlFromPhysicianLogin});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void fn_ws_mos_sendMailAsync(string clinicName, string username, string password, string emlFromPhysicianLogin) {
            this.fn_ws_mos_sendMailAsync(clinicName, username, password, emlFromPhysicianLogin, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void fn_ws_mos_sendMailAsync(string clinicName, string username, string password, string emlFromPhysicianLogin, object userState) {
            if ((this.fn_ws_mos_sendMailOperationCompleted == null)) {
                this.fn_ws_mos_sendMailOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_sendMailOperationCompleted);
            }
            this.InvokeAsync("fn_ws_mos_sendMail", new object[] {
                        clinicName,
                        username,
                        password,
                        emlFromPhysicianLogin}, this.fn_ws_mos_sendMailOperationCompleted, userState);
        }
        
        private void Onfn_ws_mos_sendMailOperationCompleted(object arg) {
            if ((this.fn_ws_mos_sendMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_sendMailCompleted(this, new fn_ws_mos_sendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/fn_ws_mos_addNewEmployee", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int fn_ws_mos_addNewEmployee(string clinicName, string username, string password, string emlFromPhysicianLogin, string description, int employeeid) {
            object[] results = this.Invoke("fn_ws_mos_addNewEmployee", new object[] {
                        clinicName,
                        username,
                        password,
                        emlFromPhysicianLogin,
                        description,
                        employeeid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void fn_ws_mos_addNewEmployeeAsync(string clinicName, string username, string password, string emlFromPhysicianLogin, string description, int employeeid) {
            this.fn_ws_mos_addNewEmployeeAsync(clinicName, username, password, emlFromPhysicianLogin, description, employeeid, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void fn_ws_mos_addNewEmployeeAsync(string clinicName, string username, string password, string emlFromPhysicianLogin, string description, int employeeid, object userState) {
            if ((this.fn_ws_mos_addNewEmployeeOperationCompleted == null)) {
                this.fn_ws_mos_addNewEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_ws_mos_addNewEmployeeOperationCompleted);
            }
            this.InvokeAsync("fn_ws_mos_addNewEmployee", new object[] {
                        clinicName,
                        username,
                        password,
                        emlFromPhysicianLogin,
                        description,
                        employeeid}, this.fn_ws_mos_addNewEmployeeOperationCompleted, userState);
        }
        
        private void Onfn_ws_mos_addNewEmployeeOperationCompleted(object arg) {
            if ((this.fn_ws_mos_addNewEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_ws_mos_addNewEmployeeCompleted(this, new fn_ws_mos_addNewEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/createTask", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int createTask(string login, string password, short taskType, short taskTypeOID, string taskDesc, string dueDate, int doctorEmployeeId, int patientProfileNumber, short createdByGroup, short createdForGroup, System.Nullable<int> taketoEmployeeId, string doneDate, System.Nullable<short> taskStatus, System.Nullable<int> createdByEmployeeId, System.Nullable<bool> isHighPriority, System.Nullable<bool> forMA, string patientFirstName, string patientLastName, string patientCategory, int patientAppEventNumber, string patientDOB, string patientHINNumber, System.Nullable<short> patientLocationNumber, string patientLocationDesc, string patientPhone, string patientCellPhone, string patientEmail, System.Nullable<int> patientProcNumber, string serviceName, System.Nullable<short> isIDNewer, int reportingServerID, string doctorUserName) {
            object[] results = this.Invoke("createTask", new object[] {
                        login,
                        password,
                        taskType,
                        taskTypeOID,
                        taskDesc,
                        dueDate,
                        doctorEmployeeId,
                        patientProfileNumber,
                        createdByGroup,
                        createdForGroup,
                        taketoEmployeeId,
                        doneDate,
                        taskStatus,
                        createdByEmployeeId,
                        isHighPriority,
                        forMA,
                        patientFirstName,
                        patientLastName,
                        patientCategory,
                        patientAppEventNumber,
                        patientDOB,
                        patientHINNumber,
                        patientLocationNumber,
                        patientLocationDesc,
                        patientPhone,
                        patientCellPhone,
                        patientEmail,
                        patientProcNumber,
                        serviceName,
                        isIDNewer,
                        reportingServerID,
                        doctorUserName});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void createTaskAsync(string login, string password, short taskType, short taskTypeOID, string taskDesc, string dueDate, int doctorEmployeeId, int patientProfileNumber, short createdByGroup, short createdForGroup, System.Nullable<int> taketoEmployeeId, string doneDate, System.Nullable<short> taskStatus, System.Nullable<int> createdByEmployeeId, System.Nullable<bool> isHighPriority, System.Nullable<bool> forMA, string patientFirstName, string patientLastName, string patientCategory, int patientAppEventNumber, string patientDOB, string patientHINNumber, System.Nullable<short> patientLocationNumber, string patientLocationDesc, string patientPhone, string patientCellPhone, string patientEmail, System.Nullable<int> patientProcNumber, string serviceName, System.Nullable<short> isIDNewer, int reportingServerID, string doctorUserName) {
            this.createTaskAsync(login, password, taskType, taskTypeOID, taskDesc, dueDate, doctorEmployeeId, patientProfileNumber, createdByGroup, createdForGroup, taketoEmployeeId, doneDate, taskStatus, createdByEmployeeId, isHighPriority, forMA, patientFirstName, patientLastName, patientCategory, patientAppEventNumber, patientDOB, patientHINNumber, patientLocationNumber, patientLocationDesc, patientPhone, patientCellPhone, patientEmail, patientProcNumber, serviceName, isIDNewer, reportingServerID, doctorUserName, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void createTaskAsync(string login, string password, short taskType, short taskTypeOID, string taskDesc, string dueDate, int doctorEmployeeId, int patientProfileNumber, short createdByGroup, short createdForGroup, System.Nullable<int> taketoEmployeeId, string doneDate, System.Nullable<short> taskStatus, System.Nullable<int> createdByEmployeeId, System.Nullable<bool> isHighPriority, System.Nullable<bool> forMA, string patientFirstName, string patientLastName, string patientCategory, int patientAppEventNumber, string patientDOB, string patientHINNumber, System.Nullable<short> patientLocationNumber, string patientLocationDesc, string patientPhone, string patientCellPhone, string patientEmail, System.Nullable<int> patientProcNumber, string serviceName, System.Nullable<short> isIDNewer, int reportingServerID, string doctorUserName, object userState) {
            if ((this.createTaskOperationCompleted == null)) {
                this.createTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTaskOperationCompleted);
            }
            this.InvokeAsync("createTask", new object[] {
                        login,
                        password,
                        taskType,
                        taskTypeOID,
                        taskDesc,
                        dueDate,
                        doctorEmployeeId,
                        patientProfileNumber,
                        createdByGroup,
                        createdForGroup,
                        taketoEmployeeId,
                        doneDate,
                        taskStatus,
                        createdByEmployeeId,
                        isHighPriority,
                        forMA,
                        patientFirstName,
                        patientLastName,
                        patientCategory,
                        patientAppEventNumber,
                        patientDOB,
                        patientHINNumber,
                        patientLocationNumber,
                        patientLocationDesc,
                        patientPhone,
                        patientCellPhone,
                        patientEmail,
                        patientProcNumber,
                        serviceName,
                        isIDNewer,
                        reportingServerID,
                        doctorUserName}, this.createTaskOperationCompleted, userState);
        }
        
        private void OncreateTaskOperationCompleted(object arg) {
            if ((this.createTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTaskCompleted(this, new createTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/makeTaskStatusDone", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int makeTaskStatusDone(string login, string password, int taskId, string eventNumber, string eventType, int reportingServerID) {
            object[] results = this.Invoke("makeTaskStatusDone", new object[] {
                        login,
                        password,
                        taskId,
                        eventNumber,
                        eventType,
                        reportingServerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void makeTaskStatusDoneAsync(string login, string password, int taskId, string eventNumber, string eventType, int reportingServerID) {
            this.makeTaskStatusDoneAsync(login, password, taskId, eventNumber, eventType, reportingServerID, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void makeTaskStatusDoneAsync(string login, string password, int taskId, string eventNumber, string eventType, int reportingServerID, object userState) {
            if ((this.makeTaskStatusDoneOperationCompleted == null)) {
                this.makeTaskStatusDoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmakeTaskStatusDoneOperationCompleted);
            }
            this.InvokeAsync("makeTaskStatusDone", new object[] {
                        login,
                        password,
                        taskId,
                        eventNumber,
                        eventType,
                        reportingServerID}, this.makeTaskStatusDoneOperationCompleted, userState);
        }
        
        private void OnmakeTaskStatusDoneOperationCompleted(object arg) {
            if ((this.makeTaskStatusDoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.makeTaskStatusDoneCompleted(this, new makeTaskStatusDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/logDbChangeExecution", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int logDbChangeExecution(string tableName, string getLatestRecordByTheseFields, string getLatestRecordQuery, string dateLogFormat, int reportingServerID) {
            object[] results = this.Invoke("logDbChangeExecution", new object[] {
                        tableName,
                        getLatestRecordByTheseFields,
                        getLatestRecordQuery,
                        dateLogFormat,
                        reportingServerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void logDbChangeExecutionAsync(string tableName, string getLatestRecordByTheseFields, string getLatestRecordQuery, string dateLogFormat, int reportingServerID) {
            this.logDbChangeExecutionAsync(tableName, getLatestRecordByTheseFields, getLatestRecordQuery, dateLogFormat, reportingServerID, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void logDbChangeExecutionAsync(string tableName, string getLatestRecordByTheseFields, string getLatestRecordQuery, string dateLogFormat, int reportingServerID, object userState) {
            if ((this.logDbChangeExecutionOperationCompleted == null)) {
                this.logDbChangeExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionOperationCompleted);
            }
            this.InvokeAsync("logDbChangeExecution", new object[] {
                        tableName,
                        getLatestRecordByTheseFields,
                        getLatestRecordQuery,
                        dateLogFormat,
                        reportingServerID}, this.logDbChangeExecutionOperationCompleted, userState);
        }
        
        private void OnlogDbChangeExecutionOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionCompleted(this, new logDbChangeExecutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("/ULWWebService/logDbChangeExecutionDetail", RequestNamespace="/", ResponseNamespace="/")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int logDbChangeExecutionDetail(string tableName, string sectionName, string exexutionTime, string startTime, string endTime, string latestRecordIdGettingBy, string rowCount, string anyComm, int opid, int reportingServerID) {
            object[] results = this.Invoke("logDbChangeExecutionDetail", new object[] {
                        tableName,
                        sectionName,
                        exexutionTime,
                        startTime,
                        endTime,
                        latestRecordIdGettingBy,
                        rowCount,
                        anyComm,
                        opid,
                        reportingServerID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void logDbChangeExecutionDetailAsync(string tableName, string sectionName, string exexutionTime, string startTime, string endTime, string latestRecordIdGettingBy, string rowCount, string anyComm, int opid, int reportingServerID) {
            this.logDbChangeExecutionDetailAsync(tableName, sectionName, exexutionTime, startTime, endTime, latestRecordIdGettingBy, rowCount, anyComm, opid, reportingServerID, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        public void logDbChangeExecutionDetailAsync(string tableName, string sectionName, string exexutionTime, string startTime, string endTime, string latestRecordIdGettingBy, string rowCount, string anyComm, int opid, int reportingServerID, object userState) {
            if ((this.logDbChangeExecutionDetailOperationCompleted == null)) {
                this.logDbChangeExecutionDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogDbChangeExecutionDetailOperationCompleted);
            }
            this.InvokeAsync("logDbChangeExecutionDetail", new object[] {
                        tableName,
                        sectionName,
                        exexutionTime,
                        startTime,
                        endTime,
                        latestRecordIdGettingBy,
                        rowCount,
                        anyComm,
                        opid,
                        reportingServerID}, this.logDbChangeExecutionDetailOperationCompleted, userState);
        }
        
        private void OnlogDbChangeExecutionDetailOperationCompleted(object arg) {
            if ((this.logDbChangeExecutionDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.logDbChangeExecutionDetailCompleted(this, new logDbChangeExecutionDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class updateClientTableInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal updateClientTableInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class addReferableProviderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal addReferableProviderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class syncSystemParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal syncSystemParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class fn_ws_mos_sendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal fn_ws_mos_sendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class fn_ws_mos_addNewEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal fn_ws_mos_addNewEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class createTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal createTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class makeTaskStatusDoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal makeTaskStatusDoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class logDbChangeExecutionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal logDbChangeExecutionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class logDbChangeExecutionDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal logDbChangeExecutionDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public int Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((int)(this.results[0]));
        }
    }
}
