-- Stand-in database change shipped with IMS Report Scheduler 4.6 (build 4601).
update system_parameters set char_value = char_value where parameter_id = 11;
commit;
