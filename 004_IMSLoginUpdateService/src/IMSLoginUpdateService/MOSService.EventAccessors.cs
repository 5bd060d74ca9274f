using System.Xml.Serialization;

#pragma warning disable 1591

namespace IMSLoginUpdateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in its own backing field rather than a compiler-generated
        /// one, so these add/remove pairs are the only path that changes that list.
        /// Delegate.Combine returns the base Delegate type, so the cast back to the handler type is
        /// required for the assignment to compile.
        /// </summary>
        public event checkClientInfoUpdateRequiredCompletedEventHandler checkClientInfoUpdateRequiredCompleted {
            add {
                // When the field is still null, Combine returns the new handler by itself. A null
                // value leaves the list as it was, so subscribing with null is harmless.
                this.w = (checkClientInfoUpdateRequiredCompletedEventHandler)System.Delegate.Combine(this.w, value);
            }
            remove {
                // Remove takes off the last matching occurrence only. If the handler was never
                // added, the list is returned unchanged. If it was the only one left, the field
                // becomes null, so whatever raises the event has to check for null first.
                this.w = (checkClientInfoUpdateRequiredCompletedEventHandler)System.Delegate.Remove(this.w, value);
            }
        }
        
        /// <summary>
        /// This follows the same pattern as above. Adding one handler twice makes it run twice for
        /// each completion, and it then takes two removals to detach it fully.
        /// </summary>
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted {
            add {
                this.x = (updateClientTableInfoCompletedEventHandler)System.Delegate.Combine(this.x, value);
            }
            remove {
                this.x = (updateClientTableInfoCompletedEventHandler)System.Delegate.Remove(this.x, value);
            }
        }
        
        /// <summary>
        /// Follows the same add/remove pattern. The order of subscription is the order of
        /// invocation, because Combine appends to the end of the list.
        /// </summary>
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted {
            add {
                this.y = (addReferableProviderCompletedEventHandler)System.Delegate.Combine(this.y, value);
            }
            remove {
                this.y = (addReferableProviderCompletedEventHandler)System.Delegate.Remove(this.y, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. Delegates are immutable, so each add or remove stores a new
        /// list instead of changing the old one in place.
        /// </summary>
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted {
            add {
                this.z = (syncSystemParamsCompletedEventHandler)System.Delegate.Combine(this.z, value);
            }
            remove {
                this.z = (syncSystemParamsCompletedEventHandler)System.Delegate.Remove(this.z, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. The mail completion here and sendEmailCompleted further down
        /// are separate events with separate backing fields, so a handler on one never sees the
        /// other's completions.
        /// </summary>
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted {
            add {
                this.aa = (fn_ws_mos_sendMailCompletedEventHandler)System.Delegate.Combine(this.aa, value);
            }
            remove {
                this.aa = (fn_ws_mos_sendMailCompletedEventHandler)System.Delegate.Remove(this.aa, value);
            }
        }
        
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted {
            add {
                this.ab = (fn_ws_mos_addNewEmployeeCompletedEventHandler)System.Delegate.Combine(this.ab, value);
            }
            remove {
                this.ab = (fn_ws_mos_addNewEmployeeCompletedEventHandler)System.Delegate.Remove(this.ab, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. Completion handlers for authentication are kept apart from
        /// every other call's handlers.
        /// </summary>
        public event checkUserAuthenticationCompletedEventHandler checkUserAuthenticationCompleted {
            add {
                this.ac = (checkUserAuthenticationCompletedEventHandler)System.Delegate.Combine(this.ac, value);
            }
            remove {
                this.ac = (checkUserAuthenticationCompletedEventHandler)System.Delegate.Remove(this.ac, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the task creation completion.
        /// </summary>
        public event createTaskCompletedEventHandler createTaskCompleted {
            add {
                this.ad = (createTaskCompletedEventHandler)System.Delegate.Combine(this.ad, value);
            }
            remove {
                this.ad = (createTaskCompletedEventHandler)System.Delegate.Remove(this.ad, value);
            }
        }
        
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted {
            add {
                this.ae = (makeTaskStatusDoneCompletedEventHandler)System.Delegate.Combine(this.ae, value);
            }
            remove {
                this.ae = (makeTaskStatusDoneCompletedEventHandler)System.Delegate.Remove(this.ae, value);
            }
        }
        
        public event getTaskStatusCompletedEventHandler getTaskStatusCompleted {
            add {
                this.af = (getTaskStatusCompletedEventHandler)System.Delegate.Combine(this.af, value);
            }
            remove {
                this.af = (getTaskStatusCompletedEventHandler)System.Delegate.Remove(this.af, value);
            }
        }
        
        public event getDeptEmployeeDetailsCompletedEventHandler getDeptEmployeeDetailsCompleted {
            add {
                this.ag = (getDeptEmployeeDetailsCompletedEventHandler)System.Delegate.Combine(this.ag, value);
            }
            remove {
                this.ag = (getDeptEmployeeDetailsCompletedEventHandler)System.Delegate.Remove(this.ag, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. The summary and detail log completions each have their own
        /// field, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted {
            add {
                this.ah = (logDbChangeExecutionCompletedEventHandler)System.Delegate.Combine(this.ah, value);
            }
            remove {
                this.ah = (logDbChangeExecutionCompletedEventHandler)System.Delegate.Remove(this.ah, value);
            }
        }
        
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted {
            add {
                this.ai = (logDbChangeExecutionDetailCompletedEventHandler)System.Delegate.Combine(this.ai, value);
            }
            remove {
                this.ai = (logDbChangeExecutionDetailCompletedEventHandler)System.Delegate.Remove(this.ai, value);
            }
        }
        
        public event getCalendarEventsCompletedEventHandler getCalendarEventsCompleted {
            add {
                this.aj = (getCalendarEventsCompletedEventHandler)System.Delegate.Combine(this.aj, value);
            }
            remove {
                this.aj = (getCalendarEventsCompletedEventHandler)System.Delegate.Remove(this.aj, value);
            }
        }
        
        public event sendEmailCompletedEventHandler sendEmailCompleted {
            add {
                this.ak = (sendEmailCompletedEventHandler)System.Delegate.Combine(this.ak, value);
            }
            remove {
                this.ak = (sendEmailCompletedEventHandler)System.Delegate.Remove(this.ak, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the backup logging completion.
        /// </summary>
        public event logAutoBackupCompletedEventHandler logAutoBackupCompleted {
            add {
                this.al = (logAutoBackupCompletedEventHandler)System.Delegate.Combine(this.al, value);
            }
            remove {
                this.al = (logAutoBackupCompletedEventHandler)System.Delegate.Remove(this.al, value);
            }
        }
        
        public event uploadDoctorListCompletedEventHandler uploadDoctorListCompleted {
            add {
                this.am = (uploadDoctorListCompletedEventHandler)System.Delegate.Combine(this.am, value);
            }
            remove {
                this.am = (uploadDoctorListCompletedEventHandler)System.Delegate.Remove(this.am, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the schedule lookup completion.
        /// </summary>
        public event getScheduleCompletedEventHandler getScheduleCompleted {
            add {
                this.an = (getScheduleCompletedEventHandler)System.Delegate.Combine(this.an, value);
            }
            remove {
                this.an = (getScheduleCompletedEventHandler)System.Delegate.Remove(this.an, value);
            }
        }
        
        public event submitStatusCompletedEventHandler submitStatusCompleted {
            add {
                this.ao = (submitStatusCompletedEventHandler)System.Delegate.Combine(this.ao, value);
            }
            remove {
                this.ao = (submitStatusCompletedEventHandler)System.Delegate.Remove(this.ao, value);
            }
        }

        /// <summary>
        /// Follows the same pattern for the update details save completion.
        /// </summary>
        public event saveEMCUpdateDetailsCompletedEventHandler saveEMCUpdateDetailsCompleted {
            add {
                this.ap = (saveEMCUpdateDetailsCompletedEventHandler)System.Delegate.Combine(this.ap, value);
            }
            remove {
                this.ap = (saveEMCUpdateDetailsCompletedEventHandler)System.Delegate.Remove(this.ap, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the auto update schedule lookup completion.
        /// </summary>
        public event getIMSAutoUpdateScheduleCompletedEventHandler getIMSAutoUpdateScheduleCompleted {
            add {
                this.aq = (getIMSAutoUpdateScheduleCompletedEventHandler)System.Delegate.Combine(this.aq, value);
            }
            remove {
                this.aq = (getIMSAutoUpdateScheduleCompletedEventHandler)System.Delegate.Remove(this.aq, value);
            }
        }
        
        public event updateScheduleStatusCompletedEventHandler updateScheduleStatusCompleted {
            add {
                this.ar = (updateScheduleStatusCompletedEventHandler)System.Delegate.Combine(this.ar, value);
            }
            remove {
                this.ar = (updateScheduleStatusCompletedEventHandler)System.Delegate.Remove(this.ar, value);
            }
        }

        /// <summary>
        /// Follows the same pattern. The version id and project id lookups have separate events and
        /// separate fields.
        /// </summary>
        public event getIDBVersionIdCompletedEventHandler getIDBVersionIdCompleted {
            add {
                this.at = (getIDBVersionIdCompletedEventHandler)System.Delegate.Combine(this.at, value);
            }
            remove {
                this.at = (getIDBVersionIdCompletedEventHandler)System.Delegate.Remove(this.at, value);
            }
        }
        
        public event getIDBProjectIdCompletedEventHandler getIDBProjectIdCompleted {
            add {
                this.au = (getIDBProjectIdCompletedEventHandler)System.Delegate.Combine(this.au, value);
            }
            remove {
                this.au = (getIDBProjectIdCompletedEventHandler)System.Delegate.Remove(this.au, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. The general and critical log retrievals notify through
        /// separate handler lists.
        /// </summary>
        public event getLogDetailsCompletedEventHandler getLogDetailsCompleted {
            add {
                this.av = (getLogDetailsCompletedEventHandler)System.Delegate.Combine(this.av, value);
            }
            remove {
                this.av = (getLogDetailsCompletedEventHandler)System.Delegate.Remove(this.av, value);
            }
        }
        
        public event getCriticalLogDetailsCompletedEventHandler getCriticalLogDetailsCompleted {
            add {
                this.aw = (getCriticalLogDetailsCompletedEventHandler)System.Delegate.Combine(this.aw, value);
            }
            remove {
                this.aw = (getCriticalLogDetailsCompletedEventHandler)System.Delegate.Remove(this.aw, value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern. Removing a handler inside a callback only affects later
        /// raises, because a raise already under way holds the earlier immutable list.
        /// </summary>
        public event parseXmlToArrayCompletedEventHandler parseXmlToArrayCompleted {
            add {
                this.ax = (parseXmlToArrayCompletedEventHandler)System.Delegate.Combine(this.ax, value);
            }
            remove {
                this.ax = (parseXmlToArrayCompletedEventHandler)System.Delegate.Remove(this.ax, value);
            }
        }
    }
}

#pragma warning restore 1591
