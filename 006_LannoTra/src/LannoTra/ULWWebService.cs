namespace LannoTra {
    
    public partial class ULWWebService {
        
        private System.Threading.SendOrPostCallback updateClientTableInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReferableProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncSystemParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_ws_mos_sendMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback fn_ws_mos_addNewEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback makeTaskStatusDoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback logDbChangeExecutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback logDbChangeExecutionDetailOperationCompleted;
        
        /// <remarks/>
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted;
        
        /// <remarks/>
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted;
        
        /// <remarks/>
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted;
        
        /// <remarks/>
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted;
        
        /// <remarks/>
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted;
        
        /// <remarks/>
        public event createTaskCompletedEventHandler createTaskCompleted;
        
        /// <remarks/>
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted;
        
        /// <remarks/>
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted;
        
        /// <remarks/>
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void updateClientTableInfoCompletedEventHandler(object sender, updateClientTableInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void addReferableProviderCompletedEventHandler(object sender, addReferableProviderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void syncSystemParamsCompletedEventHandler(object sender, syncSystemParamsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void fn_ws_mos_sendMailCompletedEventHandler(object sender, fn_ws_mos_sendMailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void fn_ws_mos_addNewEmployeeCompletedEventHandler(object sender, fn_ws_mos_addNewEmployeeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void createTaskCompletedEventHandler(object sender, createTaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void makeTaskStatusDoneCompletedEventHandler(object sender, makeTaskStatusDoneCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void logDbChangeExecutionCompletedEventHandler(object sender, logDbChangeExecutionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void logDbChangeExecutionDetailCompletedEventHandler(object sender, logDbChangeExecutionDetailCompletedEventArgs e);
}
