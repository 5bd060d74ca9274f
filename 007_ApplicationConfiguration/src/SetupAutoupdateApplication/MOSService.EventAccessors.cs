#pragma warning disable 1591

namespace SetupAutoupdateApplication {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event checkClientInfoUpdateRequiredCompletedEventHandler checkClientInfoUpdateRequiredCompleted {
            // Adding the same handler twice puts it in the list twice, so it runs twice per
            // notice. To detach it fully, remove it as many times as it was added.
            add {
                // Delegates are immutable, so Combine builds a new invocation list and the
                // assignment replaces the old one. A handler list read before this line keeps its
                // previous contents. If the field is null, Combine returns value itself. If value
                // is null, the list is left as it was, so adding null changes nothing.
                this.eb = ((checkClientInfoUpdateRequiredCompletedEventHandler)(System.Delegate.Combine(this.eb, value)));
            }
            remove {
                // Remove takes out only the last occurrence of value. For example, adding handlers
                // A, B, A gives the list [A, B, A], and one removal of A leaves [A, B]. Removing a
                // handler that is not in the list returns the list unchanged. Removing the only
                // remaining handler sets the field back to null.
                this.eb = ((checkClientInfoUpdateRequiredCompletedEventHandler)(System.Delegate.Remove(this.eb, value)));
            }
        }
        
        /// <remarks/>
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted {
            add {
                // The cast is needed because Combine and Remove return System.Delegate. It always
                // succeeds here because both operands have this event's handler type.
                this.ec = ((updateClientTableInfoCompletedEventHandler)(System.Delegate.Combine(this.ec, value)));
            }
            remove {
                // Each remove must use the same field as its matching add. Otherwise the handler
                // stays attached to its own event. Combining with a field of another delegate type
                // throws ArgumentException.
                this.ec = ((updateClientTableInfoCompletedEventHandler)(System.Delegate.Remove(this.ec, value)));
            }
        }
        
        /// <remarks/>
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted {
            add {
                this.ed = ((addReferableProviderCompletedEventHandler)(System.Delegate.Combine(this.ed, value)));
            }
            remove {
                // If value is itself a multicast delegate, it is removed only when its whole list
                // appears as one contiguous run inside the current list. Otherwise nothing
                // changes.
                this.ed = ((addReferableProviderCompletedEventHandler)(System.Delegate.Remove(this.ed, value)));
            }
        }
        
        /// <remarks/>
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted {
            add {
                // Adding a multicast delegate appends all of its handlers, in their order, after
                // the existing ones. For example, adding [C, D] to [A] gives [A, C, D].
                this.ee = ((syncSystemParamsCompletedEventHandler)(System.Delegate.Combine(this.ee, value)));
            }
            remove {
                this.ee = ((syncSystemParamsCompletedEventHandler)(System.Delegate.Remove(this.ee, value)));
            }
        }
        
        /// <remarks/>
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted {
            add {
                // Handlers run in the order they were added, because Combine appends to the end of
                // the list.
                this.ef = ((fn_ws_mos_sendMailCompletedEventHandler)(System.Delegate.Combine(this.ef, value)));
            }
            remove {
                this.ef = ((fn_ws_mos_sendMailCompletedEventHandler)(System.Delegate.Remove(this.ef, value)));
            }
        }
        
        /// <remarks/>
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted {
            add {
                this.eg = ((fn_ws_mos_addNewEmployeeCompletedEventHandler)(System.Delegate.Combine(this.eg, value)));
            }
            remove {
                this.eg = ((fn_ws_mos_addNewEmployeeCompletedEventHandler)(System.Delegate.Remove(this.eg, value)));
            }
        }
        
        /// <remarks/>
        public event checkUserAuthenticationCompletedEventHandler checkUserAuthenticationCompleted {
            add {
                this.eh = ((checkUserAuthenticationCompletedEventHandler)(System.Delegate.Combine(this.eh, value)));
            }
            remove {
                this.eh = ((checkUserAuthenticationCompletedEventHandler)(System.Delegate.Remove(this.eh, value)));
            }
        }
        
        /// <remarks/>
        public event createTaskCompletedEventHandler createTaskCompleted {
            add {
                this.ei = ((createTaskCompletedEventHandler)(System.Delegate.Combine(this.ei, value)));
            }
            remove {
                this.ei = ((createTaskCompletedEventHandler)(System.Delegate.Remove(this.ei, value)));
            }
        }
        
        /// <remarks/>
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted {
            add {
                // The add and remove accessors both read the field, build a new delegate and write
                // it back in two separate steps, with no lock taken.
                this.ej = ((makeTaskStatusDoneCompletedEventHandler)(System.Delegate.Combine(this.ej, value)));
            }
            remove {
                this.ej = ((makeTaskStatusDoneCompletedEventHandler)(System.Delegate.Remove(this.ej, value)));
            }
        }
        
        /// <remarks/>
        public event getTaskStatusCompletedEventHandler getTaskStatusCompleted {
            add {
                this.ek = ((getTaskStatusCompletedEventHandler)(System.Delegate.Combine(this.ek, value)));
            }
            remove {
                this.ek = ((getTaskStatusCompletedEventHandler)(System.Delegate.Remove(this.ek, value)));
            }
        }
        
        /// <remarks/>
        public event getDeptEmployeeDetailsCompletedEventHandler getDeptEmployeeDetailsCompleted {
            add {
                this.el = ((getDeptEmployeeDetailsCompletedEventHandler)(System.Delegate.Combine(this.el, value)));
            }
            remove {
                this.el = ((getDeptEmployeeDetailsCompletedEventHandler)(System.Delegate.Remove(this.el, value)));
            }
        }
        
        /// <remarks/>
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted {
            add {
                this.em = ((logDbChangeExecutionCompletedEventHandler)(System.Delegate.Combine(this.em, value)));
            }
            remove {
                this.em = ((logDbChangeExecutionCompletedEventHandler)(System.Delegate.Remove(this.em, value)));
            }
        }
        
        /// <remarks/>
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted {
            add {
                this.en = ((logDbChangeExecutionDetailCompletedEventHandler)(System.Delegate.Combine(this.en, value)));
            }
            remove {
                this.en = ((logDbChangeExecutionDetailCompletedEventHandler)(System.Delegate.Remove(this.en, value)));
            }
        }
        
        /// <remarks/>
        public event getCalendarEventsCompletedEventHandler getCalendarEventsCompleted {
            add {
                this.eo = ((getCalendarEventsCompletedEventHandler)(System.Delegate.Combine(this.eo, value)));
            }
            remove {
                this.eo = ((getCalendarEventsCompletedEventHandler)(System.Delegate.Remove(this.eo, value)));
            }
        }
        
        /// <remarks/>
        public event sendEmailCompletedEventHandler sendEmailCompleted {
            add {
                this.ep = ((sendEmailCompletedEventHandler)(System.Delegate.Combine(this.ep, value)));
            }
            remove {
                this.ep = ((sendEmailCompletedEventHandler)(System.Delegate.Remove(this.ep, value)));
            }
        }
        
        /// <remarks/>
        public event logAutoBackupCompletedEventHandler logAutoBackupCompleted {
            add {
                this.eq = ((logAutoBackupCompletedEventHandler)(System.Delegate.Combine(this.eq, value)));
            }
            remove {
                this.eq = ((logAutoBackupCompletedEventHandler)(System.Delegate.Remove(this.eq, value)));
            }
        }
        
        /// <remarks/>
        public event uploadDoctorListCompletedEventHandler uploadDoctorListCompleted {
            add {
                this.er = ((uploadDoctorListCompletedEventHandler)(System.Delegate.Combine(this.er, value)));
            }
            remove {
                this.er = ((uploadDoctorListCompletedEventHandler)(System.Delegate.Remove(this.er, value)));
            }
        }
        
        /// <remarks/>
        public event getScheduleCompletedEventHandler getScheduleCompleted {
            // An accessor written out like this does not create its own storage. Subscriptions
            // live only in the field assigned here, and every add and remove for this event goes
            // through it.
            add {
                this.es = ((getScheduleCompletedEventHandler)(System.Delegate.Combine(this.es, value)));
            }
            remove {
                this.es = ((getScheduleCompletedEventHandler)(System.Delegate.Remove(this.es, value)));
            }
        }
        
        /// <remarks/>
        public event submitStatusCompletedEventHandler submitStatusCompleted {
            add {
                this.et = ((submitStatusCompletedEventHandler)(System.Delegate.Combine(this.et, value)));
            }
            remove {
                this.et = ((submitStatusCompletedEventHandler)(System.Delegate.Remove(this.et, value)));
            }
        }
        
        /// <remarks/>
        public event saveEMCUpdateDetailsCompletedEventHandler saveEMCUpdateDetailsCompleted {
            add {
                this.eu = ((saveEMCUpdateDetailsCompletedEventHandler)(System.Delegate.Combine(this.eu, value)));
            }
            remove {
                this.eu = ((saveEMCUpdateDetailsCompletedEventHandler)(System.Delegate.Remove(this.eu, value)));
            }
        }
        
        /// <remarks/>
        public event saveApplicationUpdateDetailsCompletedEventHandler saveApplicationUpdateDetailsCompleted {
            add {
                this.ev = ((saveApplicationUpdateDetailsCompletedEventHandler)(System.Delegate.Combine(this.ev, value)));
            }
            remove {
                this.ev = ((saveApplicationUpdateDetailsCompletedEventHandler)(System.Delegate.Remove(this.ev, value)));
            }
        }
        
        /// <remarks/>
        public event getIMSAutoUpdateScheduleCompletedEventHandler getIMSAutoUpdateScheduleCompleted {
            add {
                this.ew = ((getIMSAutoUpdateScheduleCompletedEventHandler)(System.Delegate.Combine(this.ew, value)));
            }
            remove {
                this.ew = ((getIMSAutoUpdateScheduleCompletedEventHandler)(System.Delegate.Remove(this.ew, value)));
            }
        }
        
        /// <remarks/>
        public event updateScheduleStatusCompletedEventHandler updateScheduleStatusCompleted {
            add {
                this.ex = ((updateScheduleStatusCompletedEventHandler)(System.Delegate.Combine(this.ex, value)));
            }
            remove {
                this.ex = ((updateScheduleStatusCompletedEventHandler)(System.Delegate.Remove(this.ex, value)));
            }
        }
        
        /// <remarks/>
        public event getIDBVersionIdCompletedEventHandler getIDBVersionIdCompleted {
            add {
                this.ey = ((getIDBVersionIdCompletedEventHandler)(System.Delegate.Combine(this.ey, value)));
            }
            remove {
                this.ey = ((getIDBVersionIdCompletedEventHandler)(System.Delegate.Remove(this.ey, value)));
            }
        }
        
        /// <remarks/>
        public event getIDBProjectIdCompletedEventHandler getIDBProjectIdCompleted {
            add {
                this.ez = ((getIDBProjectIdCompletedEventHandler)(System.Delegate.Combine(this.ez, value)));
            }
            remove {
                this.ez = ((getIDBProjectIdCompletedEventHandler)(System.Delegate.Remove(this.ez, value)));
            }
        }
        
        /// <remarks/>
        public event getLogDetailsCompletedEventHandler getLogDetailsCompleted {
            add {
                // Equality for Remove compares both the target object and the method. Two separate
                // lambdas with the same body are therefore not equal, and removing one will not
                // detach the other.
                this.fa = ((getLogDetailsCompletedEventHandler)(System.Delegate.Combine(this.fa, value)));
            }
            remove {
                this.fa = ((getLogDetailsCompletedEventHandler)(System.Delegate.Remove(this.fa, value)));
            }
        }
        
        /// <remarks/>
        public event getCriticalLogDetailsCompletedEventHandler getCriticalLogDetailsCompleted {
            add {
                this.fb = ((getCriticalLogDetailsCompletedEventHandler)(System.Delegate.Combine(this.fb, value)));
            }
            remove {
                this.fb = ((getCriticalLogDetailsCompletedEventHandler)(System.Delegate.Remove(this.fb, value)));
            }
        }
    }
}

#pragma warning restore 1591
