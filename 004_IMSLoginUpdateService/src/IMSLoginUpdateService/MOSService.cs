namespace IMSLoginUpdateService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MOSBinding", Namespace="https://mos.braneza.example/webservice/mos")]
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback checkSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmployeeProductivityApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEmpProductivityTrackerDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback empProductivityTrackerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIMSTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getICCURLOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback agentAvailabilityReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback sessionSurveyReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback caseStatisticsPerEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAgentAvailabilityReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAgentStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientPortalStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback clientPortalRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLatestFileURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback storeLogOperationCompleted;
        
        public MOSService() {
            this.Url = "https://mos.braneza.example/webservice/mos.php";
        }

        public event checkSessionCompletedEventHandler checkSessionCompleted;

        public event getEmployeeProductivityApplicationCompletedEventHandler getEmployeeProductivityApplicationCompleted;

        public event setEmpProductivityTrackerDetailCompletedEventHandler setEmpProductivityTrackerDetailCompleted;

        public event empProductivityTrackerCompletedEventHandler empProductivityTrackerCompleted;

        public event getIMSTransactionCompletedEventHandler getIMSTransactionCompleted;

        public event getICCURLCompletedEventHandler getICCURLCompleted;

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
    }
}
