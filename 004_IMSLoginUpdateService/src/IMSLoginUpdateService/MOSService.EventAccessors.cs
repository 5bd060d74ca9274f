/*
 * Gives each Completed event of the SOAP client class MOSService explicit add and remove
 * accessors. Each event keeps its subscribers in a field named after it with an Event suffix. The
 * add accessor builds a new multicast delegate with Delegate.Combine and the remove accessor
 * builds one with Delegate.Remove, and each stores the result back into that field. Delegates are
 * immutable, so every call replaces the field rather than editing it. Code that has already read
 * the field keeps the list it read. All events follow this same pattern and differ only in their
 * handler type and field.
 */
using System.Xml.Serialization;

#pragma warning disable 1591

namespace IMSLoginUpdateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MOSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The checkClientInfoUpdateRequiredCompletedEvent field is the whole subscriber list. It
        /// is null while no handler is attached, and the first add turns it into a delegate holding
        /// only the new handler.
        /// </summary>
        public event checkClientInfoUpdateRequiredCompletedEventHandler checkClientInfoUpdateRequiredCompleted {
            add {
                // Delegate.Combine returns a plain Delegate, so the cast back to the handler type
                // is needed to store it. With a null field, Combine returns value itself, and
                // adding a null value leaves the field as it was.
                this.checkClientInfoUpdateRequiredCompletedEvent = (checkClientInfoUpdateRequiredCompletedEventHandler)System.Delegate.Combine(this.checkClientInfoUpdateRequiredCompletedEvent, value);
            }
            remove {
                // Delegate.Remove drops only the last matching occurrence. Removing a handler that
                // was never added returns the field unchanged, and removing the sole handler sets
                // the field back to null.
                this.checkClientInfoUpdateRequiredCompletedEvent = (checkClientInfoUpdateRequiredCompletedEventHandler)System.Delegate.Remove(this.checkClientInfoUpdateRequiredCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// Subscribers of updateClientTableInfoCompleted live in
        /// updateClientTableInfoCompletedEvent and are replaced as a whole on each add or remove.
        /// </summary>
        public event updateClientTableInfoCompletedEventHandler updateClientTableInfoCompleted {
            add {
                // Combine appends value to the end of the existing invocation list, so handlers
                // run in the order they were added.
                this.updateClientTableInfoCompletedEvent = (updateClientTableInfoCompletedEventHandler)System.Delegate.Combine(this.updateClientTableInfoCompletedEvent, value);
            }
            remove {
                // Example: after adding A, B and then A again, the list is A, B, A; removing A
                // leaves A, B, because the last occurrence is the one taken out.
                this.updateClientTableInfoCompletedEvent = (updateClientTableInfoCompletedEventHandler)System.Delegate.Remove(this.updateClientTableInfoCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// addReferableProviderCompleted stores its handlers in addReferableProviderCompletedEvent.
        /// </summary>
        public event addReferableProviderCompletedEventHandler addReferableProviderCompleted {
            add {
                // Attaching the same handler twice is not rejected: it is stored twice, so it runs
                // twice whenever the stored delegate is invoked.
                this.addReferableProviderCompletedEvent = (addReferableProviderCompletedEventHandler)System.Delegate.Combine(this.addReferableProviderCompletedEvent, value);
            }
            remove {
                // A handler added twice needs two removes before it stops running.
                this.addReferableProviderCompletedEvent = (addReferableProviderCompletedEventHandler)System.Delegate.Remove(this.addReferableProviderCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// syncSystemParamsCompleted keeps its list in syncSystemParamsCompletedEvent.
        /// </summary>
        public event syncSystemParamsCompletedEventHandler syncSystemParamsCompleted {
            add {
                // Because Combine returns a new delegate, a caller still holding the earlier value
                // of syncSystemParamsCompletedEvent keeps seeing the old list without the new
                // handler.
                this.syncSystemParamsCompletedEvent = (syncSystemParamsCompletedEventHandler)System.Delegate.Combine(this.syncSystemParamsCompletedEvent, value);
            }
            remove {
                // A null value passed to remove leaves the field unchanged.
                this.syncSystemParamsCompletedEvent = (syncSystemParamsCompletedEventHandler)System.Delegate.Remove(this.syncSystemParamsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// Neither accessor of fn_ws_mos_sendMailCompleted checks for null or duplicate handlers;
        /// those cases follow Combine and Remove alone.
        /// </summary>
        public event fn_ws_mos_sendMailCompletedEventHandler fn_ws_mos_sendMailCompleted {
            add {
                this.fn_ws_mos_sendMailCompletedEvent = (fn_ws_mos_sendMailCompletedEventHandler)System.Delegate.Combine(this.fn_ws_mos_sendMailCompletedEvent, value);
            }
            remove {
                // If the field is already null, Remove returns null, so unsubscribing from an
                // empty event is harmless.
                this.fn_ws_mos_sendMailCompletedEvent = (fn_ws_mos_sendMailCompletedEventHandler)System.Delegate.Remove(this.fn_ws_mos_sendMailCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// A handler is matched by its target object and method. Unsubscribing therefore needs the
        /// same method group or stored delegate that was added; a separately written lambda does
        /// not match and leaves the list unchanged.
        /// </summary>
        public event fn_ws_mos_addNewEmployeeCompletedEventHandler fn_ws_mos_addNewEmployeeCompleted {
            add {
                // Both operands are of the same handler type, so Combine cannot fail on mismatched
                // delegate types here.
                this.fn_ws_mos_addNewEmployeeCompletedEvent = (fn_ws_mos_addNewEmployeeCompletedEventHandler)System.Delegate.Combine(this.fn_ws_mos_addNewEmployeeCompletedEvent, value);
            }
            remove {
                this.fn_ws_mos_addNewEmployeeCompletedEvent = (fn_ws_mos_addNewEmployeeCompletedEventHandler)System.Delegate.Remove(this.fn_ws_mos_addNewEmployeeCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// checkUserAuthenticationCompleted keeps its subscribers in
        /// checkUserAuthenticationCompletedEvent.
        /// </summary>
        public event checkUserAuthenticationCompletedEventHandler checkUserAuthenticationCompleted {
            add {
                this.checkUserAuthenticationCompletedEvent = (checkUserAuthenticationCompletedEventHandler)System.Delegate.Combine(this.checkUserAuthenticationCompletedEvent, value);
            }
            remove {
                // If value is itself a multicast delegate, Remove takes out its whole invocation
                // list only where it appears as one contiguous run. Example: from A, B, C,
                // removing A+B leaves C, while removing A+C leaves the list unchanged.
                this.checkUserAuthenticationCompletedEvent = (checkUserAuthenticationCompletedEventHandler)System.Delegate.Remove(this.checkUserAuthenticationCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// createTaskCompleted follows the same combine-and-replace pattern on
        /// createTaskCompletedEvent.
        /// </summary>
        public event createTaskCompletedEventHandler createTaskCompleted {
            add {
                // Combining a multicast value such as A+B appends both handlers, in their own
                // order, after the existing ones.
                this.createTaskCompletedEvent = (createTaskCompletedEventHandler)System.Delegate.Combine(this.createTaskCompletedEvent, value);
            }
            remove {
                this.createTaskCompletedEvent = (createTaskCompletedEventHandler)System.Delegate.Remove(this.createTaskCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// makeTaskStatusDoneCompleted stores its handlers in makeTaskStatusDoneCompletedEvent.
        /// </summary>
        public event makeTaskStatusDoneCompletedEventHandler makeTaskStatusDoneCompleted {
            add {
                this.makeTaskStatusDoneCompletedEvent = (makeTaskStatusDoneCompletedEventHandler)System.Delegate.Combine(this.makeTaskStatusDoneCompletedEvent, value);
            }
            remove {
                this.makeTaskStatusDoneCompletedEvent = (makeTaskStatusDoneCompletedEventHandler)System.Delegate.Remove(this.makeTaskStatusDoneCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getTaskStatusCompleted stores its handlers in getTaskStatusCompletedEvent.
        /// </summary>
        public event getTaskStatusCompletedEventHandler getTaskStatusCompleted {
            add {
                this.getTaskStatusCompletedEvent = (getTaskStatusCompletedEventHandler)System.Delegate.Combine(this.getTaskStatusCompletedEvent, value);
            }
            remove {
                this.getTaskStatusCompletedEvent = (getTaskStatusCompletedEventHandler)System.Delegate.Remove(this.getTaskStatusCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getDeptEmployeeDetailsCompleted keeps its list in getDeptEmployeeDetailsCompletedEvent.
        /// </summary>
        public event getDeptEmployeeDetailsCompletedEventHandler getDeptEmployeeDetailsCompleted {
            add {
                this.getDeptEmployeeDetailsCompletedEvent = (getDeptEmployeeDetailsCompletedEventHandler)System.Delegate.Combine(this.getDeptEmployeeDetailsCompletedEvent, value);
            }
            remove {
                // After the last handler is removed the field is null again, so any code invoking
                // it must allow for null.
                this.getDeptEmployeeDetailsCompletedEvent = (getDeptEmployeeDetailsCompletedEventHandler)System.Delegate.Remove(this.getDeptEmployeeDetailsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// The two log execution events, logDbChangeExecutionCompleted and
        /// logDbChangeExecutionDetailCompleted, have separate fields, so subscribing to one does
        /// not subscribe to the other.
        /// </summary>
        public event logDbChangeExecutionCompletedEventHandler logDbChangeExecutionCompleted {
            add {
                this.logDbChangeExecutionCompletedEvent = (logDbChangeExecutionCompletedEventHandler)System.Delegate.Combine(this.logDbChangeExecutionCompletedEvent, value);
            }
            remove {
                this.logDbChangeExecutionCompletedEvent = (logDbChangeExecutionCompletedEventHandler)System.Delegate.Remove(this.logDbChangeExecutionCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// Uses logDbChangeExecutionDetailCompletedEvent, not the field of the preceding event.
        /// </summary>
        public event logDbChangeExecutionDetailCompletedEventHandler logDbChangeExecutionDetailCompleted {
            add {
                this.logDbChangeExecutionDetailCompletedEvent = (logDbChangeExecutionDetailCompletedEventHandler)System.Delegate.Combine(this.logDbChangeExecutionDetailCompletedEvent, value);
            }
            remove {
                this.logDbChangeExecutionDetailCompletedEvent = (logDbChangeExecutionDetailCompletedEventHandler)System.Delegate.Remove(this.logDbChangeExecutionDetailCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getCalendarEventsCompleted stores its handlers in getCalendarEventsCompletedEvent.
        /// </summary>
        public event getCalendarEventsCompletedEventHandler getCalendarEventsCompleted {
            add {
                this.getCalendarEventsCompletedEvent = (getCalendarEventsCompletedEventHandler)System.Delegate.Combine(this.getCalendarEventsCompletedEvent, value);
            }
            remove {
                this.getCalendarEventsCompletedEvent = (getCalendarEventsCompletedEventHandler)System.Delegate.Remove(this.getCalendarEventsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// sendEmailCompleted and fn_ws_mos_sendMailCompleted are distinct events with distinct
        /// fields; a handler on one is not called through the other.
        /// </summary>
        public event sendEmailCompletedEventHandler sendEmailCompleted {
            add {
                this.sendEmailCompletedEvent = (sendEmailCompletedEventHandler)System.Delegate.Combine(this.sendEmailCompletedEvent, value);
            }
            remove {
                this.sendEmailCompletedEvent = (sendEmailCompletedEventHandler)System.Delegate.Remove(this.sendEmailCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// logAutoBackupCompleted stores its handlers in logAutoBackupCompletedEvent.
        /// </summary>
        public event logAutoBackupCompletedEventHandler logAutoBackupCompleted {
            add {
                this.logAutoBackupCompletedEvent = (logAutoBackupCompletedEventHandler)System.Delegate.Combine(this.logAutoBackupCompletedEvent, value);
            }
            remove {
                this.logAutoBackupCompletedEvent = (logAutoBackupCompletedEventHandler)System.Delegate.Remove(this.logAutoBackupCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// uploadDoctorListCompleted stores its handlers in uploadDoctorListCompletedEvent.
        /// </summary>
        public event uploadDoctorListCompletedEventHandler uploadDoctorListCompleted {
            add {
                this.uploadDoctorListCompletedEvent = (uploadDoctorListCompletedEventHandler)System.Delegate.Combine(this.uploadDoctorListCompletedEvent, value);
            }
            remove {
                this.uploadDoctorListCompletedEvent = (uploadDoctorListCompletedEventHandler)System.Delegate.Remove(this.uploadDoctorListCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getScheduleCompleted keeps its own field, separate from
        /// getIMSAutoUpdateScheduleCompletedEvent and updateScheduleStatusCompletedEvent.
        /// </summary>
        public event getScheduleCompletedEventHandler getScheduleCompleted {
            add {
                this.getScheduleCompletedEvent = (getScheduleCompletedEventHandler)System.Delegate.Combine(this.getScheduleCompletedEvent, value);
            }
            remove {
                this.getScheduleCompletedEvent = (getScheduleCompletedEventHandler)System.Delegate.Remove(this.getScheduleCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// submitStatusCompleted stores its handlers in submitStatusCompletedEvent.
        /// </summary>
        public event submitStatusCompletedEventHandler submitStatusCompleted {
            add {
                this.submitStatusCompletedEvent = (submitStatusCompletedEventHandler)System.Delegate.Combine(this.submitStatusCompletedEvent, value);
            }
            remove {
                this.submitStatusCompletedEvent = (submitStatusCompletedEventHandler)System.Delegate.Remove(this.submitStatusCompletedEvent, value);
            }
        }

        /// <summary>
        /// saveEMCUpdateDetailsCompleted follows the same accessor pattern on
        /// saveEMCUpdateDetailsCompletedEvent.
        /// </summary>
        public event saveEMCUpdateDetailsCompletedEventHandler saveEMCUpdateDetailsCompleted {
            add {
                this.saveEMCUpdateDetailsCompletedEvent = (saveEMCUpdateDetailsCompletedEventHandler)System.Delegate.Combine(this.saveEMCUpdateDetailsCompletedEvent, value);
            }
            remove {
                this.saveEMCUpdateDetailsCompletedEvent = (saveEMCUpdateDetailsCompletedEventHandler)System.Delegate.Remove(this.saveEMCUpdateDetailsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getIMSAutoUpdateScheduleCompleted stores its handlers in
        /// getIMSAutoUpdateScheduleCompletedEvent.
        /// </summary>
        public event getIMSAutoUpdateScheduleCompletedEventHandler getIMSAutoUpdateScheduleCompleted {
            add {
                this.getIMSAutoUpdateScheduleCompletedEvent = (getIMSAutoUpdateScheduleCompletedEventHandler)System.Delegate.Combine(this.getIMSAutoUpdateScheduleCompletedEvent, value);
            }
            remove {
                this.getIMSAutoUpdateScheduleCompletedEvent = (getIMSAutoUpdateScheduleCompletedEventHandler)System.Delegate.Remove(this.getIMSAutoUpdateScheduleCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// updateScheduleStatusCompleted stores its handlers in updateScheduleStatusCompletedEvent.
        /// </summary>
        public event updateScheduleStatusCompletedEventHandler updateScheduleStatusCompleted {
            add {
                this.updateScheduleStatusCompletedEvent = (updateScheduleStatusCompletedEventHandler)System.Delegate.Combine(this.updateScheduleStatusCompletedEvent, value);
            }
            remove {
                this.updateScheduleStatusCompletedEvent = (updateScheduleStatusCompletedEventHandler)System.Delegate.Remove(this.updateScheduleStatusCompletedEvent, value);
            }
        }

        /// <summary>
        /// getIDBVersionIdCompleted and getIDBProjectIdCompleted each have their own field and
        /// subscriber list.
        /// </summary>
        public event getIDBVersionIdCompletedEventHandler getIDBVersionIdCompleted {
            add {
                this.getIDBVersionIdCompletedEvent = (getIDBVersionIdCompletedEventHandler)System.Delegate.Combine(this.getIDBVersionIdCompletedEvent, value);
            }
            remove {
                this.getIDBVersionIdCompletedEvent = (getIDBVersionIdCompletedEventHandler)System.Delegate.Remove(this.getIDBVersionIdCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getIDBProjectIdCompleted stores its handlers in getIDBProjectIdCompletedEvent.
        /// </summary>
        public event getIDBProjectIdCompletedEventHandler getIDBProjectIdCompleted {
            add {
                this.getIDBProjectIdCompletedEvent = (getIDBProjectIdCompletedEventHandler)System.Delegate.Combine(this.getIDBProjectIdCompletedEvent, value);
            }
            remove {
                this.getIDBProjectIdCompletedEvent = (getIDBProjectIdCompletedEventHandler)System.Delegate.Remove(this.getIDBProjectIdCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getLogDetailsCompleted and getCriticalLogDetailsCompleted are separate events, each
        /// backed by its own field.
        /// </summary>
        public event getLogDetailsCompletedEventHandler getLogDetailsCompleted {
            add {
                this.getLogDetailsCompletedEvent = (getLogDetailsCompletedEventHandler)System.Delegate.Combine(this.getLogDetailsCompletedEvent, value);
            }
            remove {
                this.getLogDetailsCompletedEvent = (getLogDetailsCompletedEventHandler)System.Delegate.Remove(this.getLogDetailsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// getCriticalLogDetailsCompleted stores its handlers in
        /// getCriticalLogDetailsCompletedEvent.
        /// </summary>
        public event getCriticalLogDetailsCompletedEventHandler getCriticalLogDetailsCompleted {
            add {
                this.getCriticalLogDetailsCompletedEvent = (getCriticalLogDetailsCompletedEventHandler)System.Delegate.Combine(this.getCriticalLogDetailsCompletedEvent, value);
            }
            remove {
                this.getCriticalLogDetailsCompletedEvent = (getCriticalLogDetailsCompletedEventHandler)System.Delegate.Remove(this.getCriticalLogDetailsCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// Like every event here, parseXmlToArrayCompleted only records handlers in
        /// parseXmlToArrayCompletedEvent; these accessors never invoke them.
        /// </summary>
        public event parseXmlToArrayCompletedEventHandler parseXmlToArrayCompleted {
            add {
                this.parseXmlToArrayCompletedEvent = (parseXmlToArrayCompletedEventHandler)System.Delegate.Combine(this.parseXmlToArrayCompletedEvent, value);
            }
            remove {
                // Removing from parseXmlToArrayCompletedEvent follows the same rules: the last
                // match goes, and an absent or null value leaves the field unchanged.
                this.parseXmlToArrayCompletedEvent = (parseXmlToArrayCompletedEventHandler)System.Delegate.Remove(this.parseXmlToArrayCompletedEvent, value);
            }
        }
    }
}

#pragma warning restore 1591
