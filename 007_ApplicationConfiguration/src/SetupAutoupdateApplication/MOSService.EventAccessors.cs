#pragma warning disable 1591

namespace SetupAutoupdateApplication {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event checkClientInfoUpdateRequiredCompletedEventHandler checkClientInfoUpdateRequiredCompleted {
            // Adding a handler never changes an existing delegate. Delegates are immutable, so
            // Combine returns a new instance and the field is reassigned to it.
            add {
                // Combine treats a null field as an empty list, so the first subscription leaves
                // the field holding exactly value. The cast is needed because Combine is declared
                // to return the base Delegate class.
                this.checkClientInfoUpdateRequiredCompletedEvent = ((checkClientInfoUpdateRequiredCompletedEventHandler)(System.Delegate.Combine(this.checkClientInfoUpdateRequiredCompletedEvent, value)));
            }
            // Removing a handler that was never added is not an error. Remove returns the field's
            // current delegate unchanged, so the reassignment has no effect.
            remove {
                // When the removed handler was the only one, Remove returns null. The field then
                // goes back to null rather than to an empty delegate, so invoking it afterwards
                // needs a null check.
                this.checkClientInfoUpdateRequiredCompletedEvent = ((checkClientInfoUpdateRequiredCompletedEventHandler)(System.Delegate.Remove(this.checkClientInfoUpdateRequiredCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted {
            add {
                // Passing a null value leaves the list as it was, because Combine(a, null) returns
                // a.
                this.updateClientTableInfoCompletedEvent = ((updateClientTableInfoCompletedEventHandler)(System.Delegate.Combine(this.updateClientTableInfoCompletedEvent, value)));
            }
            remove {
                // With duplicates, Remove drops only the last occurrence. For example, removing A
                // from a list [A, B, A] yields [A, B], so A still runs once.
                this.updateClientTableInfoCompletedEvent = ((updateClientTableInfoCompletedEventHandler)(System.Delegate.Remove(this.updateClientTableInfoCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted {
            add {
                // Adding the same handler twice is allowed and makes it run twice per invocation.
                // For example, adding A and then A again gives the list [A, A].
                this.addReferableProviderCompletedEvent = ((addReferableProviderCompletedEventHandler)(System.Delegate.Combine(this.addReferableProviderCompletedEvent, value)));
            }
            remove {
                // Unsubscribing needs a delegate equal to the subscribed one. Two delegates for
                // the same method on the same target compare equal, so a fresh delegate built from
                // that method also matches.
                this.addReferableProviderCompletedEvent = ((addReferableProviderCompletedEventHandler)(System.Delegate.Remove(this.addReferableProviderCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted {
            add {
                // Handlers run in the order they were added. After adding A and then B the list is
                // [A, B], and invoking it runs A before B.
                this.syncSystemParamsCompletedEvent = ((syncSystemParamsCompletedEventHandler)(System.Delegate.Combine(this.syncSystemParamsCompletedEvent, value)));
            }
            remove {
                // Remove matches value as a whole list. If value is itself multicast, for example
                // [B, C], it is removed only where B and C appear next to each other, in that
                // order, in the field.
                this.syncSystemParamsCompletedEvent = ((syncSystemParamsCompletedEventHandler)(System.Delegate.Remove(this.syncSystemParamsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted {
            add {
                // Code that read the field before this line keeps the old list, because the field
                // is replaced rather than edited. Only reads made after this assignment include
                // the new handler.
                this.fn_ws_mos_sendMailCompletedEvent = ((fn_ws_mos_sendMailCompletedEventHandler)(System.Delegate.Combine(this.fn_ws_mos_sendMailCompletedEvent, value)));
            }
            remove {
                // If value is null, Remove returns the field unchanged, so removing null does
                // nothing.
                this.fn_ws_mos_sendMailCompletedEvent = ((fn_ws_mos_sendMailCompletedEventHandler)(System.Delegate.Remove(this.fn_ws_mos_sendMailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted {
            add {
                // The cast back to the handler type cannot fail here. Both operands already have
                // that type, and Combine returns a delegate of the same type.
                this.fn_ws_mos_addNewEmployeeCompletedEvent = ((fn_ws_mos_addNewEmployeeCompletedEventHandler)(System.Delegate.Combine(this.fn_ws_mos_addNewEmployeeCompletedEvent, value)));
            }
            remove {
                // Unsubscribing from inside a running handler does not shorten the invocation in
                // progress. That invocation walks the delegate instance that was read before this
                // reassignment.
                this.fn_ws_mos_addNewEmployeeCompletedEvent = ((fn_ws_mos_addNewEmployeeCompletedEventHandler)(System.Delegate.Remove(this.fn_ws_mos_addNewEmployeeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event checkUserAuthenticationCompletedEventHandler checkUserAuthenticationCompleted {
            add {
                this.checkUserAuthenticationCompletedEvent = ((checkUserAuthenticationCompletedEventHandler)(System.Delegate.Combine(this.checkUserAuthenticationCompletedEvent, value)));
            }
            remove {
                this.checkUserAuthenticationCompletedEvent = ((checkUserAuthenticationCompletedEventHandler)(System.Delegate.Remove(this.checkUserAuthenticationCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event createTaskCompletedEventHandler createTaskCompleted {
            add {
                // Combining a list with another list joins them. A field holding [A] combined with
                // a value holding [B, C] becomes [A, B, C].
                this.createTaskCompletedEvent = ((createTaskCompletedEventHandler)(System.Delegate.Combine(this.createTaskCompletedEvent, value)));
            }
            remove {
                this.createTaskCompletedEvent = ((createTaskCompletedEventHandler)(System.Delegate.Remove(this.createTaskCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted {
            add {
                this.makeTaskStatusDoneCompletedEvent = ((makeTaskStatusDoneCompletedEventHandler)(System.Delegate.Combine(this.makeTaskStatusDoneCompletedEvent, value)));
            }
            remove {
                // Removing B from [A, B, C] yields [A, C], and the remaining handlers keep their
                // relative order.
                this.makeTaskStatusDoneCompletedEvent = ((makeTaskStatusDoneCompletedEventHandler)(System.Delegate.Remove(this.makeTaskStatusDoneCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getTaskStatusCompletedEventHandler getTaskStatusCompleted {
            add {
                this.getTaskStatusCompletedEvent = ((getTaskStatusCompletedEventHandler)(System.Delegate.Combine(this.getTaskStatusCompletedEvent, value)));
            }
            remove {
                this.getTaskStatusCompletedEvent = ((getTaskStatusCompletedEventHandler)(System.Delegate.Remove(this.getTaskStatusCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getDeptEmployeeDetailsCompletedEventHandler getDeptEmployeeDetailsCompleted {
            add {
                this.getDeptEmployeeDetailsCompletedEvent = ((getDeptEmployeeDetailsCompletedEventHandler)(System.Delegate.Combine(this.getDeptEmployeeDetailsCompletedEvent, value)));
            }
            remove {
                this.getDeptEmployeeDetailsCompletedEvent = ((getDeptEmployeeDetailsCompletedEventHandler)(System.Delegate.Remove(this.getDeptEmployeeDetailsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted {
            add {
                // Each event stores its handlers in its own field. Subscribing here therefore
                // attaches the handler only to this completion event, not to the similarly named
                // one that follows.
                this.logDbChangeExecutionCompletedEvent = ((logDbChangeExecutionCompletedEventHandler)(System.Delegate.Combine(this.logDbChangeExecutionCompletedEvent, value)));
            }
            remove {
                this.logDbChangeExecutionCompletedEvent = ((logDbChangeExecutionCompletedEventHandler)(System.Delegate.Remove(this.logDbChangeExecutionCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted {
            add {
                this.logDbChangeExecutionDetailCompletedEvent = ((logDbChangeExecutionDetailCompletedEventHandler)(System.Delegate.Combine(this.logDbChangeExecutionDetailCompletedEvent, value)));
            }
            remove {
                this.logDbChangeExecutionDetailCompletedEvent = ((logDbChangeExecutionDetailCompletedEventHandler)(System.Delegate.Remove(this.logDbChangeExecutionDetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getCalendarEventsCompletedEventHandler getCalendarEventsCompleted {
            add {
                this.getCalendarEventsCompletedEvent = ((getCalendarEventsCompletedEventHandler)(System.Delegate.Combine(this.getCalendarEventsCompletedEvent, value)));
            }
            remove {
                this.getCalendarEventsCompletedEvent = ((getCalendarEventsCompletedEventHandler)(System.Delegate.Remove(this.getCalendarEventsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event sendEmailCompletedEventHandler sendEmailCompleted {
            add {
                this.sendEmailCompletedEvent = ((sendEmailCompletedEventHandler)(System.Delegate.Combine(this.sendEmailCompletedEvent, value)));
            }
            remove {
                this.sendEmailCompletedEvent = ((sendEmailCompletedEventHandler)(System.Delegate.Remove(this.sendEmailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event logAutoBackupCompletedEventHandler logAutoBackupCompleted {
            add {
                // While a handler stays subscribed, this field holds a reference to the handler's
                // target object. That object stays reachable for as long as the client instance
                // does.
                this.logAutoBackupCompletedEvent = ((logAutoBackupCompletedEventHandler)(System.Delegate.Combine(this.logAutoBackupCompletedEvent, value)));
            }
            remove {
                this.logAutoBackupCompletedEvent = ((logAutoBackupCompletedEventHandler)(System.Delegate.Remove(this.logAutoBackupCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event uploadDoctorListCompletedEventHandler uploadDoctorListCompleted {
            add {
                this.uploadDoctorListCompletedEvent = ((uploadDoctorListCompletedEventHandler)(System.Delegate.Combine(this.uploadDoctorListCompletedEvent, value)));
            }
            remove {
                this.uploadDoctorListCompletedEvent = ((uploadDoctorListCompletedEventHandler)(System.Delegate.Remove(this.uploadDoctorListCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getScheduleCompletedEventHandler getScheduleCompleted {
            add {
                this.getScheduleCompletedEvent = ((getScheduleCompletedEventHandler)(System.Delegate.Combine(this.getScheduleCompletedEvent, value)));
            }
            remove {
                this.getScheduleCompletedEvent = ((getScheduleCompletedEventHandler)(System.Delegate.Remove(this.getScheduleCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event submitStatusCompletedEventHandler submitStatusCompleted {
            add {
                this.submitStatusCompletedEvent = ((submitStatusCompletedEventHandler)(System.Delegate.Combine(this.submitStatusCompletedEvent, value)));
            }
            remove {
                this.submitStatusCompletedEvent = ((submitStatusCompletedEventHandler)(System.Delegate.Remove(this.submitStatusCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event saveEMCUpdateDetailsCompletedEventHandler saveEMCUpdateDetailsCompleted {
            add {
                // The field is null only before the first non-null handler is added, or after
                // every handler has been removed again. A non-null field means at least one
                // handler is attached.
                this.saveEMCUpdateDetailsCompletedEvent = ((saveEMCUpdateDetailsCompletedEventHandler)(System.Delegate.Combine(this.saveEMCUpdateDetailsCompletedEvent, value)));
            }
            remove {
                this.saveEMCUpdateDetailsCompletedEvent = ((saveEMCUpdateDetailsCompletedEventHandler)(System.Delegate.Remove(this.saveEMCUpdateDetailsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event saveApplicationUpdateDetailsCompletedEventHandler saveApplicationUpdateDetailsCompleted {
            add {
                this.saveApplicationUpdateDetailsCompletedEvent = ((saveApplicationUpdateDetailsCompletedEventHandler)(System.Delegate.Combine(this.saveApplicationUpdateDetailsCompletedEvent, value)));
            }
            remove {
                this.saveApplicationUpdateDetailsCompletedEvent = ((saveApplicationUpdateDetailsCompletedEventHandler)(System.Delegate.Remove(this.saveApplicationUpdateDetailsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getIMSAutoUpdateScheduleCompletedEventHandler getIMSAutoUpdateScheduleCompleted {
            add {
                // Every use of += on this event runs this add accessor, whether it is written
                // inside the class or outside it.
                this.getIMSAutoUpdateScheduleCompletedEvent = ((getIMSAutoUpdateScheduleCompletedEventHandler)(System.Delegate.Combine(this.getIMSAutoUpdateScheduleCompletedEvent, value)));
            }
            remove {
                // Every use of -= on this event runs this remove accessor. A lambda written out a
                // second time is usually a different delegate, so it will not match the first one.
                // Keep the instance that was subscribed and pass that same instance to remove it.
                this.getIMSAutoUpdateScheduleCompletedEvent = ((getIMSAutoUpdateScheduleCompletedEventHandler)(System.Delegate.Remove(this.getIMSAutoUpdateScheduleCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event updateScheduleStatusCompletedEventHandler updateScheduleStatusCompleted {
            add {
                this.updateScheduleStatusCompletedEvent = ((updateScheduleStatusCompletedEventHandler)(System.Delegate.Combine(this.updateScheduleStatusCompletedEvent, value)));
            }
            remove {
                this.updateScheduleStatusCompletedEvent = ((updateScheduleStatusCompletedEventHandler)(System.Delegate.Remove(this.updateScheduleStatusCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getIDBVersionIdCompletedEventHandler getIDBVersionIdCompleted {
            add {
                this.getIDBVersionIdCompletedEvent = ((getIDBVersionIdCompletedEventHandler)(System.Delegate.Combine(this.getIDBVersionIdCompletedEvent, value)));
            }
            remove {
                this.getIDBVersionIdCompletedEvent = ((getIDBVersionIdCompletedEventHandler)(System.Delegate.Remove(this.getIDBVersionIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getIDBProjectIdCompletedEventHandler getIDBProjectIdCompleted {
            add {
                this.getIDBProjectIdCompletedEvent = ((getIDBProjectIdCompletedEventHandler)(System.Delegate.Combine(this.getIDBProjectIdCompletedEvent, value)));
            }
            remove {
                this.getIDBProjectIdCompletedEvent = ((getIDBProjectIdCompletedEventHandler)(System.Delegate.Remove(this.getIDBProjectIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getLogDetailsCompletedEventHandler getLogDetailsCompleted {
            add {
                this.getLogDetailsCompletedEvent = ((getLogDetailsCompletedEventHandler)(System.Delegate.Combine(this.getLogDetailsCompletedEvent, value)));
            }
            remove {
                this.getLogDetailsCompletedEvent = ((getLogDetailsCompletedEventHandler)(System.Delegate.Remove(this.getLogDetailsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event getCriticalLogDetailsCompletedEventHandler getCriticalLogDetailsCompleted {
            add {
                // The new list is computed from the field's value at the moment it is read. Two
                // handlers added in sequence therefore both end up in the field, in the order of
                // their add calls.
                this.getCriticalLogDetailsCompletedEvent = ((getCriticalLogDetailsCompletedEventHandler)(System.Delegate.Combine(this.getCriticalLogDetailsCompletedEvent, value)));
            }
            remove {
                // After the last matching -= the field is null again, which puts this event back
                // in its initial state with no subscribers.
                this.getCriticalLogDetailsCompletedEvent = ((getCriticalLogDetailsCompletedEventHandler)(System.Delegate.Remove(this.getCriticalLogDetailsCompletedEvent, value)));
            }
        }
    }
}

#pragma warning restore 1591
