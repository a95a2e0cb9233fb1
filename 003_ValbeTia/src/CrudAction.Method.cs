/*
 * Declares CrudAction.Method, one enumeration of named operations. No member sets an explicit
 * value, so each member's integer is its zero-based position in declaration order. Names follow a
 * prefix, underscore, action pattern, and members toward the end chain two or three prefixes to
 * name an area beneath an earlier prefix. The labels between members are ordinary comments that
 * the compiler ignores, so the grouping exists only in the names. Because values are positional,
 * inserting, deleting or reordering a member renumbers every member after it, while appending
 * after the last member leaves every existing value unchanged.
 */
namespace ValbeTia
{
    public partial class CrudAction
    {

        /// <summary>
        /// Nested in the partial class CrudAction, so outside code names it CrudAction.Method. The
        /// underlying type is the default int. default(CrudAction.Method), which is also what an
        /// unassigned field of this type holds, equals 0, the first member AlertMgmt_Create.
        /// Casting an int with no matching member, such as -1 or a number past the last member,
        /// still compiles and runs, and gives an unnamed value for which Enum.IsDefined returns
        /// false.
        /// </summary>
        public enum Method
        {
            //AlertMgmt
            AlertMgmt_Create,
            /// <summary>
            /// Numbering counts members only and skips comments and blank lines: AlertMgmt_Create
            /// above is 0, this member is 1 and AlertMgmt_Update below is 2.
            /// </summary>
            AlertMgmt_Retrieve,
            AlertMgmt_Update,
            /// <summary>
            /// This member is 3. The values are consecutive integers, not bit flags, so combining
            /// members with | gives another member or an unnamed value: AlertMgmt_Retrieve (1) |
            /// AlertMgmt_Update (2) equals 3, which is this member.
            /// </summary>
            AlertMgmt_Delete,
            /// <summary>
            /// AlertTypes is a prefix of its own although it sits under the AlertMgmt label; at 4
            /// it continues the count with no gap.
            /// </summary>
            AlertTypes_Retrieve,
            /// <summary>
            /// The POSAtlertMgmt members take 5 through 8. The prefix is spelled into each
            /// identifier, so source code, and any text compared against member names, must use it
            /// letter for letter.
            /// </summary>
            POSAtlertMgmt_Retrieve,
            POSAtlertMgmt_Update,
            POSAtlertMgmt_RetrieveApproval,
            POSAtlertMgmt_UpdateApproval,

            //AssignmentMgmt
            AssignmentMgmt_UpdateAssignments,
            /// <summary>
            /// Order inside a group follows the lines, not the verbs:
            /// AssignmentMgmt_UpdateAssignments above is 9 and this member is 10, so swapping the
            /// two lines swaps their numbers.
            /// </summary>
            AssignmentMgmt_AddAssignments,
            AssignmentMgmt_GetAssignments,
            AssignmentMgmt_RetrieveOrgAssignment,
            AssignmentMgmt_RetrieveMenuItemAssignment,
            AssignmentMgmt_RetrieveSiteLevelMenuItemAssignment,

            //AutoReportMgmt
            AutoReportMgmt_Create, 
            AutoReportMgmt_Retrieve,
            AutoReportMgmt_Delete,
            /// <summary>
            /// The action starts with a lowercase letter, and C# keeps identifiers as written.
            /// ToString on this member, value 18, yields exactly
            /// AutoReportMgmt_retreiveEligibleReports, and a case-sensitive Enum.Parse needs that
            /// same spelling to return it.
            /// </summary>
            AutoReportMgmt_retreiveEligibleReports,
            AutoReportMgmt_UpdateList,

            //BlogMgmt
            BlogMgmt_GetByEmployee,
            /// <summary>
            /// BlogMgmt_GetByEmployee above is 20 and these members run to BlogMgmt_Delete at 25.
            /// Another BlogMgmt_ name, BlogMgmt_BlogCategoryMgmt_Retrieve, sits far below among the
            /// chained names, so a numeric range check cannot stand in for a test on the BlogMgmt
            /// prefix.
            /// </summary>
            BlogMgmt_GetAlertBlogs,
            BlogMgmt_ConfirmBlogAlert,
            BlogMgmt_Create,
            BlogMgmt_Retrieve,
            BlogMgmt_Delete,

            //BreakMgmt
            BreakMgmt_Create,
            BreakMgmt_RetrieveList,
            /// <summary>
            /// BreakMgmt_Retrieve is 28 and BreakMgmt_RetrieveByID below is 29; an enum relates no
            /// members by a shared stem, so they are two unrelated values.
            /// </summary>
            BreakMgmt_Retrieve,
            BreakMgmt_RetrieveByID,
            BreakMgmt_RetrieveAvailableTCBrk,
            BreakMgmt_Update,

            //BudgetMgmt
            BudgetMgmt_Create,
            BudgetMgmt_Retrieve,
            BudgetMgmt_Update,
            BudgetMgmt_Delete,
            /// <summary>
            /// BudgetMgmt_CalculateDetails is 36, closing the BudgetMgmt run that began at 32; the
            /// two-member AssumptionMgmt group after it takes 37 and 38.
            /// </summary>
            BudgetMgmt_CalculateDetails, 

            //AssumptionMgmt
            AssumptionMgmt_Retrieve,
            AssumptionMgmt_Update, 

            //BudgetedSalesMgmt
            BudgetedSalesMgmt_Retrieve,
            BudgetedSalesMgmt_Update,
            /// <summary>
            /// BudgetedSalesMgmt_UpdateSalesDetail is 41. BudgetedSalesMgmt and BudgetMgmt part
            /// ways after "Budget", so comparing the whole text before the first underscore keeps
            /// them apart, while a starts-with test on "Budget" would match both.
            /// </summary>
            BudgetedSalesMgmt_UpdateSalesDetail,

            //BulletinBoardMgmt
            BulletinBoardMgmt_Create,
            BulletinBoardMgmt_Retrieve,
            BulletinBoardMgmt_Update,
            BulletinBoardMgmt_Delete,
            /// <summary>
            /// BulletinBoardMgmt_GetPOSFonts (46) shares its action with
            /// POSMenuScreenSetMgmt_GetPOSFonts further down; they remain two members with
            /// unrelated values, and only the full name tells them apart.
            /// </summary>
            BulletinBoardMgmt_GetPOSFonts,

            //CustomerDisplayMgmt
            CustomerDisplayMgmt_Create,
            /// <summary>
            /// The CustomerDisplayMgmt members hold 47 through 50. The later prefix
            /// POSCustomerDisplayMgmt contains this one, so a Contains or EndsWith test on
            /// "CustomerDisplayMgmt" would match both groups.
            /// </summary>
            CustomerDisplayMgmt_Retrieve,
            CustomerDisplayMgmt_Update,
            CustomerDisplayMgmt_Delete,

            //CertificateMgmt
            CertificateMgmt_Create,
            CertificateMgmt_Retrieve,
            CertificateMgmt_RetrieveDetail,
            CertificateMgmt_Update,
            CertificateMgmt_Delete,

            //ChecklistMgmt
            ChecklistMgmt_Create,
            /// <summary>
            /// ChecklistMgmt_Retrieve is 57. The ChecklistMgmt prefix comes back in chained names
            /// near the end, such as ChecklistMgmt_ChecklistScheduleMgmt_Create, whose values come
            /// long after this run.
            /// </summary>
            ChecklistMgmt_Retrieve,
            ChecklistMgmt_RetrieveBySiteID,
            ChecklistMgmt_RetrieveDaily,
            ChecklistMgmt_Update,
            ChecklistMgmt_Delete,

            //CheckMgmt
            CheckMgmt_Retrieve,
            /// <summary>
            /// CheckMgmt_GetCheckDetails is 63. A starts-with test on "Check" would also match
            /// every ChecklistMgmt member; only the full prefix up to the underscore separates
            /// CheckMgmt from ChecklistMgmt.
            /// </summary>
            CheckMgmt_GetCheckDetails,
            CheckMgmt_GetCheckEmployee,
            CheckMgmt_GetListofChecks,
            CheckMgmt_CheckSearch,
            /// <summary>
            /// CheckMgmt_retrieveCheck (67) and CheckMgmt_Retrieve (62) share a prefix but differ
            /// in more than case, so neither Enum.Parse mode confuses the two.
            /// </summary>
            CheckMgmt_retrieveCheck,
            CheckMgmt_getChkKey,
            CheckMgmt_getChkPaymentVoucher,

            //ComboMgmt
            ComboMgmt_GetList,
            ComboMgmt_GetSections,
            ComboMgmt_GetComboCanidates,
            ComboMgmt_Create,
            ComboMgmt_Update,
            ComboMgmt_Delete,

            //ComboSectionMgmt
            ComboSectionMgmt_GetList,
            ComboSectionMgmt_GetSectionItems,
            /// <summary>
            /// ComboMgmt ends at 75 and ComboSectionMgmt runs from 76 to 82. As with Check and
            /// Checklist, "Combo" at the start of a name belongs to both groups.
            /// </summary>
            ComboSectionMgmt_GetSectionMICanidates,          
            ComboSectionMgmt_Update,
            ComboSectionMgmt_Create,
            ComboSectionMgmt_Delete,
            /// <summary>
            /// ComboSectionMgmt_DeleteSectionChk is 82, one after ComboSectionMgmt_Delete at 81;
            /// the longer name does not fold into the shorter one.
            /// </summary>
            ComboSectionMgmt_DeleteSectionChk,

            //ConceptMgmt
            ConceptMgmt_Create,
            ConceptMgmt_Retrieve,
            ConceptMgmt_UpdateConcept,
            ConceptMgmt_UpdateImage,
            ConceptMgmt_UpdateBackgroundImage,
            ConceptMgmt_DeleteBackgroundImage,
            /// <summary>
            /// ConceptMgmt_Delete is 89, directly after ConceptMgmt_DeleteBackgroundImage at 88.
            /// The ConceptMgmt run here began at 83 with ConceptMgmt_Create.
            /// </summary>
            ConceptMgmt_Delete,

            //ContestMgmt
            ContestMgmt_Create,
            ContestMgmt_RetrieveList,
            ContestMgmt_Retrieve,
            ContestMgmt_GetListForReports,
            ContestMgmt_GetDictForReports,
            ContestMgmt_Update,

            /// <summary>
            /// This member is 96 and belongs to the CostChangeEventMgmt group by its name, although
            /// it stands before that group's label; a comment's position changes no value.
            /// </summary>
            CostChangeEventMgmt_GetDetails,
            //CostChangeEventMgmt
            CostChangeEventMgmt_Create,
            /// <summary>
            /// CostChangeEventMgmt_Create just above is 97, so this member is 98 and
            /// CostChangeEventMgmt_Delete ends the group at 102.
            /// </summary>
            CostChangeEventMgmt_Retrieve,
            CostChangeEventMgmt_GetPendingList,
            CostChangeEventMgmt_GetList,
            CostChangeEventMgmt_Update,
            CostChangeEventMgmt_Delete,

            //CostOfSalesMgmt
            CostOfSalesMgmt_Create,
            CostOfSalesMgmt_Retrieve,
            CostOfSalesMgmt_RetrieveUnusedWeeks,
            CostOfSalesMgmt_RetrieveTopLevelSelectionList,
            CostOfSalesMgmt_UpdateBeginAndEndCount,
            /// <summary>
            /// CostOfSalesMgmt_Post is 108 and CostOfSalesMgmt_Unpost 109. The capital P in
            /// CountMgmt_UnPostCount further down makes its spelling different as well as its
            /// prefix.
            /// </summary>
            CostOfSalesMgmt_Post,
            CostOfSalesMgmt_Unpost,
            CostOfSalesMgmt_StatusForExport,

            //CountMgmt
            CountMgmt_Create,
            /// <summary>
            /// CountMgmt_Create above is 111 and this member is 112, so the group runs to
            /// CountMgmt_GetLastModifiedDate at 120.
            /// </summary>
            CountMgmt_Get,
            CountMgmt_GetCanUpdateCost,
            CountMgmt_PostCount,
            CountMgmt_UnPostCount,
            CountMgmt_Retrieve,
            CountMgmt_Update,
            CountMgmt_AddCountItem,
            CountMgmt_RetrieveStorageLocations,
            /// <summary>
            /// TimecardMgmt_PayPeriodsMgmt_GetLastModifiedDate near the end ends with the same
            /// action; matching on the action alone would catch both members.
            /// </summary>
            CountMgmt_GetLastModifiedDate,

            //CreditBatchMgmt
            CreditBatchMgmt_RetrieveList,
            CreditBatchMgmt_RetrieveTransactions,
            CreditBatchMgmt_Retrieve,
            CreditBatchMgmt_RetrieveGateWayOpenBatches,
            CreditBatchMgmt_RetrieveRefundsbyRefundDate,
            CreditBatchMgmt_RetrieveRefundsbyOrigBusDate,

            //CreditProcessorMgmt
            CreditProcessorMgmt_Retrieve,
            CreditProcessorMgmt_RetrieveBySite,
            CreditProcessorMgmt_LogCreditRequest,

            /// <summary>
            /// GiftCardProcessorMgmt_Retrieve is 130. It sits under the CreditProcessorMgmt label
            /// but carries its own prefix, so anything keyed on the prefix treats it as a group of
            /// one.
            /// </summary>
            GiftCardProcessorMgmt_Retrieve,

            //DashBoardMgmt
            DashBoardMgmt_Create,
            DashBoardMgmt_Retrieve,
            DashBoardMgmt_RetrieveByUser,
            DashBoardMgmt_Update,
            DashBoardMgmt_UpdateList,
            DashBoardMgmt_Delete,

            //DashBoardDataMgmt
            DashBoardDataMgmt_Retrieve,

            //DashBoardDataTypeMgmt
            DashBoardDataTypeMgmt_Retrieve,

            //DashBoardDistributionMgmt
            DashBoardDistributionMgmt_Create,
            /// <summary>
            /// DashboardBIMgmt and DashboardTileMgmt below spell Dashboard with a lowercase b,
            /// unlike DashBoardMgmt and DashBoardDistributionMgmt; a case-sensitive comparison
            /// counts them as different prefixes.
            /// </summary>
            DashBoardDistributionMgmt_Retrieve,
            DashBoardDistributionMgmt_Update,
            DashBoardDistributionMgmt_Delete,

            //DashboardBIMgmt
            DashboardBIMgmt_Retrieve,

            //DashboardTileMgmt
            DashboardTileMgmt_Retrieve,

            /// <summary>
            /// The prefix DashWidgetMgmtcs is used exactly as written, so any text that must map to
            /// these two members has to carry the trailing "cs".
            /// </summary>
            DashWidgetMgmtcs_Retrieve,
            DashWidgetMgmtcs_RetrievebyUser, 

            /// <summary>
            /// No label precedes the UserDBWidgetMgmt members. UpdateOrder and UpdateOrderList
            /// below are separate consecutive values.
            /// </summary>
            UserDBWidgetMgmt_Retrieve,
            UserDBWidgetMgmt_Update,
            UserDBWidgetMgmt_Remove,
            UserDBWidgetMgmt_Add,
            UserDBWidgetMgmt_UpdateOrder,
            UserDBWidgetMgmt_UpdateOrderList, 

            /// <summary>
            /// The five members from here through SalesMixSummaryMgmt_Retrieve each have a
            /// different prefix and share only the Retrieve action. ManagerCardMgmt comes back much
            /// later in a chained name.
            /// </summary>
            ManagerCardMgmt_Retrieve, 
            SalesbyOrgHierarchy_Retrieve,
            SalesByHourMgmt_Retrieve,
            BudgetVsActualMgmt_Retrieve,
            SalesMixSummaryMgmt_Retrieve,

            /// <summary>
            /// TeamMemberStats has no Mgmt ending, so a test that expects every prefix to end in
            /// "Mgmt" would not find it.
            /// </summary>
            TeamMemberStats_Retrieve, 
            TeamMemberStats_GetStatTypes, 

            /// <summary>
            /// EODMgmt_RetrieveEOD is a prefix of its own. EnterpriseEODMgmt further down ends with
            /// the same text, so an EndsWith test on "EODMgmt" matches both.
            /// </summary>
            EODMgmt_RetrieveEOD, 

            //DepartmentMgmt
            DepartmentMgmt_Create,
            DepartmentMgmt_Retrieve,
            /// <summary>
            /// C# treats RetrievebySite and RetrieveBySite, which other groups use, as different
            /// identifiers, so references must copy the lowercase b.
            /// </summary>
            DepartmentMgmt_RetrievebySite,
            DepartmentMgmt_Update,

            //DepositMgmt
            DepositMgmt_Create,
            DepositMgmt_Retrieve,
            DepositMgmt_Update,
            DepositMgmt_Delete,
            DepositMgmt_RetrieveLastEOD,

            /// <summary>
            /// DestinationMgmt_CreateDestination comes before DestinationMgmt_Create, so its value
            /// is one lower; the two members never share a number.
            /// </summary>
            DestinationMgmt_CreateDestination,
            //DestinationMgmt
            DestinationMgmt_Create,
            DestinationMgmt_Retrieve,
            DestinationMgmt_RetrieveByOrg,
            DestinationMgmt_RetrieveDict,
            DestinationMgmt_RetrieveDestImages,
            DestinationMgmt_UpdateDestination,
            /// <summary>
            /// DestinationMgmt_Update is one greater than DestinationMgmt_UpdateDestination above.
            /// The two are distinct members despite the shared stem.
            /// </summary>
            DestinationMgmt_Update,
            DestinationMgmt_GetSiteDetails,
            DestinationMgmt_UpdateSiteDetails, 

            /// <summary>
            /// TenderMgmt_SrvChargeMgmt_RetrieveAvailableSvc further down ends with the same action
            /// text but has a different prefix and value.
            /// </summary>
            DestinationMgmt_RetrieveAvailableSvc, 

            DiscountCardMgmt_Create,
            DiscountCardMgmt_RetrieveList,
            DiscountCardMgmt_UpdateList,
            /// <summary>
            /// DiscountCardMgmt_validNewNumber and DiscountCardMgmt_ValidNewNumbers below differ in
            /// both the first letter's case and the trailing s, and are consecutive values.
            /// </summary>
            DiscountCardMgmt_validNewNumber,
            DiscountCardMgmt_ValidNewNumbers,
            DiscountCardMgmt_ExportCards,
            DiscountCardMgmt_ClearExport,

            /// <summary>
            /// DiscountCardMgmt, DiscountCardProgramMgmt and DiscountCardDesignMgmt all begin with
            /// "DiscountCard", and DiscountMgmt with "Discount". Only whole-prefix comparison
            /// separates the four groups.
            /// </summary>
            DiscountCardProgramMgmt_Create,
            DiscountCardProgramMgmt_RetrieveList,
            DiscountCardProgramMgmt_UpdateList,

            DiscountCardDesignMgmt_Create,
            DiscountCardDesignMgmt_RetrieveList,
            DiscountCardDesignMgmt_UpdateList,

            //DiscountMgmt
            DiscountMgmt_RetrieveSelectionList,
            /// <summary>
            /// The DiscountMgmt group runs from DiscountMgmt_RetrieveSelectionList just above
            /// through DiscountMgmt_GetCategoriesAvailable, with values counted in line order.
            /// </summary>
            DiscountMgmt_RetrieveBySiteSelectionList,
            DiscountMgmt_RetrieveDictList,
            DiscountMgmt_Retrieve,
            DiscountMgmt_RetrieveTransaction,
            DiscountMgmt_RetrievePreSetTransaction,
            DiscountMgmt_RetrieveOfferList, 
            DiscountMgmt_Update,
            DiscountMgmt_GetTypes,
            DiscountMgmt_GetLevels,
            DiscountMgmt_GetItemsAvailable,
            DiscountMgmt_GetCategoriesAvailable,

            //DownloadMgmt
            DownloadMgmt_ApproveDownloads,
            /// <summary>
            /// DownloadMgmt_Approve is one after DownloadMgmt_ApproveDownloads above. A name that
            /// begins another name does not make the two related values.
            /// </summary>
            DownloadMgmt_Approve,
            DownloadMgmt_getLogLevels,
            DownloadMgmt_getTypesByRole,
            DownloadMgmt_GetTypes,
            DownloadMgmt_getRequests,
            DownloadMgmt_RetrieveHistoryByEmp,
            DownloadMgmt_GetSites, 

            //EDIMgmt
            EDIMgmt_Update,
            /// <summary>
            /// EDIMgmt_Add follows EDIMgmt_Update. The Supplier-prefixed groups below embed "EDI"
            /// in the middle of their prefixes, so a Contains test on "EDI" matches them too.
            /// </summary>
            EDIMgmt_Add,
            EDIMgmt_Delete,
            EDIMgmt_GetSuppliersListForEDI,
            EDIMgmt_GetPendingInvoicesForEDI,
            EDIMgmt_GetMissingSupplierItemsForEDI,
            EDIMgmt_ProcessInvoicesForEDI,

            /// <summary>
            /// SupplierEDIGLDtlMgmt and SupplierEDIItemDtlMgmt each keep a four-member Create,
            /// Retrieve, Update, Delete run without a label.
            /// </summary>
            SupplierEDIGLDtlMgmt_Create,
            SupplierEDIGLDtlMgmt_Retrieve,
            SupplierEDIGLDtlMgmt_Update,
            SupplierEDIGLDtlMgmt_Delete, 

            SupplierEDIItemDtlMgmt_Create,
            SupplierEDIItemDtlMgmt_Retrieve,
            SupplierEDIItemDtlMgmt_Update,
            SupplierEDIItemDtlMgmt_Delete, 

            /// <summary>
            /// CreditMgmt shares its first six letters with CreditBatchMgmt and CreditProcessorMgmt
            /// above. The RefundMgmt label comes after these three members and only starts the next
            /// run.
            /// </summary>
            CreditMgmt_Retrieve,
            CreditMgmt_GetGiftTrans,
            CreditMgmt_GetDailyStats, 
            //RefundMgmt
            RefundMgmt_Create,
            /// <summary>
            /// RefundMgmt_Retrieve sits between RefundMgmt_Create and RefundMgmt_Refund; the verb
            /// inside the action has no effect on numbering.
            /// </summary>
            RefundMgmt_Retrieve,
            RefundMgmt_Refund,

            //CaptureMgmt
            CaptureMgmt_Capture,

            //Email
            Email_send,

            //EmployeeMgmt
            EmployeeMgmt_CreateEmp,
            EmployeeMgmt_CreateUser,
            EmployeeMgmt_EnterpriseLogin,
            EmployeeMgmt_EnterpriseLoginGUAC,
            EmployeeMgmt_LoginApp,
            EmployeeMgmt_LoginAppGUAC,
            EmployeeMgmt_LoginAppOrig,
            EmployeeMgmt_DeviceLogin,
            /// <summary>
            /// The action here begins with a lowercase r, and any reference or name text must keep
            /// that case.
            /// </summary>
            EmployeeMgmt_reValidate,
            EmployeeMgmt_RetrieveEmployees,
            EmployeeMgmt_RetrieveUsers,
            EmployeeMgmt_Retrieve,
            EmployeeMgmt_RetrieveByHomeStore,
            EmployeeMgmt_RetrieveDictByHomeStore,
            EmployeeMgmt_RetrieveActiveEmployeeJobs,
            EmployeeMgmt_RetrieveEmpByBusDate,
            EmployeeMgmt_RetrieveOnClockEmps,
            EmployeeMgmt_RetrieveDictEmpByBusDate,
            EmployeeMgmt_RetrieveEmpByDateRange,
            EmployeeMgmt_RetrieveDictEmpByDateRange,
            EmployeeMgmt_RetrieveActivePaycardEmployeeBySite,
            EmployeeMgmt_RetrieveDictEmpByPayPeriod,
            EmployeeMgmt_UpdateEmployee,
            /// <summary>
            /// EmployeeMgmt_ValidLastModified repeats an action name that many other prefixes use.
            /// Each combination is a separate member, so the action alone identifies nothing.
            /// </summary>
            EmployeeMgmt_ValidLastModified,
            EmployeeMgmt_Update,
            EmployeeMgmt_UpdateProfile,
            /// <summary>
            /// EmployeeMgmt_UpdateProfile above and this member differ only in the case of one
            /// letter. They are two members with consecutive values, and only a case-sensitive
            /// lookup by name can tell them apart.
            /// </summary>
            EmployeeMgmt_updateProfile,
            EmployeeMgmt_updatePassword,

            EmployeeMgmt_addEmployeeImages,
            EmployeeMgmt_ChkLogin,
            EmployeeMgmt_ChkPos,
            EmployeeMgmt_ChkSSN,
            EmployeeMgmt_ChkPayID,
            EmployeeMgmt_ChkEmpClockedIn,
            /// <summary>
            /// EmployeeMgmt_RetrieveEmp is the start of other names such as
            /// EmployeeMgmt_RetrieveEmployees and EmployeeMgmt_RetrieveEmpByBusDate, so a
            /// starts-with test on it would match several members.
            /// </summary>
            EmployeeMgmt_RetrieveEmp,
            EmployeeMgmt_deleteEmployeeImages,

            //ImportEmployeeMgmt
            ImportEmployeeMgmt_ValidateInfo,
            ImportEmployeeMgmt_ImportInfo,

            //EmployeeMessageMgmt
            EmployeeMessageMgmt_Retrieve,

            //EnterpriseEODMgmt
            EnterpriseEODMgmt_GetDepositsEOD,
            /// <summary>
            /// EnterpriseEODMgmt_GetDepositsEOD is the first member under this prefix, while
            /// DepositMgmt_RetrieveLastEOD earlier sits under DepositMgmt; neither prefix covers
            /// the other's members.
            /// </summary>
            EnterpriseEODMgmt_InsertDepositsEOD,
            EnterpriseEODMgmt_GetEnterpriseEOD,
            EnterpriseEODMgmt_CloseDayEOD,
            EnterpriseEODMgmt_VoidDepositEOD,
            EnterpriseEODMgmt_GetBusinessDate,
            EnterpriseEODMgmt_UpdateEOD,

            //EnterpriseSettingMgmt
            EnterpriseSettingMgmt_UpdateList,
            /// <summary>
            /// EnterpriseSettingMgmt_UpdateList above and this member are consecutive, and the
            /// members after them mix Get and get spellings that must be copied as written.
            /// </summary>
            EnterpriseSettingMgmt_Update,
            EnterpriseSettingMgmt_UpdateIWOO,
            EnterpriseSettingMgmt_GetAllTNS,
            EnterpriseSettingMgmt_GetAllIWOO,
            EnterpriseSettingMgmt_getIWOOSetupSettings,
            EnterpriseSettingMgmt_getItemImagePath,
            EnterpriseSettingMgmt_getEmployeeImagePath,
            EnterpriseSettingMgmt_GetAsDictTNS,
            EnterpriseSettingMgmt_GetAsDictIWOO,
            EnterpriseSettingMgmt_getMultiTenant,
            EnterpriseSettingMgmt_getImageStorageSettings,
            EnterpriseSettingMgmt_PingServer,

            //ExportMgmt
            ExportMgmt_get_max_gl_dates,
            /// <summary>
            /// Underscores appear inside the action here.
            /// "ExportMgmt_update_insource_dates".Split('_') gives four pieces, ExportMgmt, update,
            /// insource and dates, so only the first underscore separates prefix from action.
            /// </summary>
            ExportMgmt_update_insource_dates,
            ExportMgmt_export_cos,
            ExportMgmt_ExportSiteDateRange,
            ExportMgmt_ExportOrgHierarchy,
            ExportMgmt_ExportByOrgHierarchy,
            ExportMgmt_HOAExportTransfers,
            ExportMgmt_HOAExportGiveaways,
            ExportMgmt_ExportWeek,
            ExportMgmt_ExportDateRange,
            ExportMgmt_SquawGLExportRange,
            ExportMgmt_get_available_sales_entries,
            /// <summary>
            /// ExportMgmt_ExecuteSP follows ExportMgmt_get_available_sales_entries. The two
            /// spelling styles sit in one group, and each name is matched as a whole.
            /// </summary>
            ExportMgmt_ExecuteSP,
            ExportMgmt_HOA_BeerMenuProof,
            ExportMgmt_HOA_BeerMenuPrintDirection,
            ExportMgmt_ExportInstantPayCard,
            ExportMgmt_InvoicesIntacct,
            ExportMgmt_RetrieveIntacctList,

            //ExportSystemsMgmt
            ExportSystemsMgmt_UpdateADP,
            ExportSystemsMgmt_RetrieveADP,
            ExportSystemsMgmt_ValidADPLastModified,
            ExportSystemsMgmt_UpdateCompeat,
            ExportSystemsMgmt_RetrieveCompeat,
            ExportSystemsMgmt_ValidCompeatLastModified,
            ExportSystemsMgmt_UpdatePaycor,
            ExportSystemsMgmt_RetrievePay,
            ExportSystemsMgmt_ValidPayLastModified,
            ExportSystemsMgmt_UpdateRest365,
            ExportSystemsMgmt_RetrieveRest365,
            ExportSystemsMgmt_ValidRest365LastModified,
            ExportSystemsMgmt_UpdateMirus,
            ExportSystemsMgmt_RetrieveMirus,
            ExportSystemsMgmt_ValidMirusModified,
            /// <summary>
            /// ExportSystemsMgmt_ResendExport and ExportSystemsMgmt_RetrieveHistory break the run
            /// of per-name Update, Retrieve and Valid members, and the Update, Retrieve and Valid
            /// members after them continue the count.
            /// </summary>
            ExportSystemsMgmt_ResendExport,
            ExportSystemsMgmt_RetrieveHistory,
            ExportSystemsMgmt_UpdatePaylocity,
            ExportSystemsMgmt_RetrievePaylocity,
            ExportSystemsMgmt_ValidPaylocityLastModified,

            //FiscalPeriodMgmt
            FiscalPeriodMgmt_Get_Weeks,
            /// <summary>
            /// FiscalPeriodMgmt_Get_Weeks above puts an underscore inside the action, while this
            /// member does not; both still have FiscalPeriodMgmt as the text before the first
            /// underscore.
            /// </summary>
            FiscalPeriodMgmt_GetWeeksReports,

            //GEM2goMgmt
            GEM2goMgmt_GetSiteSettings,
            GEM2goMgmt_UpsertSiteSettings,
            GEM2goMgmt_IsTestSite,

            //GLAccountGroupMgmt
            GLAccountGroupMgmt_Create,
            GLAccountGroupMgmt_Retrieve,

            //GLAccountMgmt
            GLAccountMgmt_Create,
            /// <summary>
            /// GLAccountMgmt_Retrieve is under a prefix that begins the GLAccountGroupMgmt prefix,
            /// so "GLAccount" at the start of a name belongs to both groups.
            /// </summary>
            GLAccountMgmt_Retrieve,
            GLAccountMgmt_RetrieveByType,
            GLAccountMgmt_Update,
            GLAccountMgmt_retrivePaidIns,
            GLAccountMgmt_retrievePaidOuts,
            GLAccountMgmt_retrieveSuppierItemeGL,

            //GuestMgmt
            GuestMgmt_Retrieve,
            /// <summary>
            /// GuestMgmt_Retrieve above and this member begin the longest single-prefix run in this
            /// part of the list, interrupted only by blank lines.
            /// </summary>
            GuestMgmt_RetrieveList,
            GuestMgmt_GuestLookup,
            GuestMgmt_GuestLookupCreate,
            GuestMgmt_Create,
            GuestMgmt_Update,

            /// <summary>
            /// Blank lines inside the GuestMgmt run change no value; each member here is one
            /// greater than the member before it.
            /// </summary>
            GuestMgmt_CheckEmailAvailablity,
            GuestMgmt_CheckNumberAvailablity,

            GuestMgmt_GetRewards,
            GuestMgmt_GetTransactions,

            GuestMgmt_SendMobileVerificationCode,
            GuestMgmt_SendEmailVerificationCode,
            GuestMgmt_GetPasswordResetOptions,
            GuestMgmt_SendResetPasswordText,
            GuestMgmt_SendResetPasswordEmail,
            GuestMgmt_MarkEmailVerified,
            GuestMgmt_MarkMobileVerified,
            GuestMgmt_GetLoyaltyStat,
            GuestMgmt_ClaimCheck,

            /// <summary>
            /// GuestMgmt_Encode and GuestMgmt_Decode are adjacent members with consecutive values.
            /// </summary>
            GuestMgmt_Encode,
            GuestMgmt_Decode,

            GuestMgmt_GetGroups,
            GuestMgmt_SaveGroup,
            GuestMgmt_RetrieveGroupGuests,
            GuestMgmt_RetrieveGroupGuest,
            GuestMgmt_AddGroupGuests,
            GuestMgmt_RemoveGroupGuests,

            GuestMgmt_GetOfferHistory,
            GuestMgmt_GetPendingOffers,

            GuestMgmt_GetGroupHistory,
            GuestMgmt_AssignOffersToGuests,
            GuestMgmt_AssignOffersToGuestGrps, 


            /// <summary>
            /// The two blank lines before this member do not leave a gap; GuestRewardsMgmt_Create
            /// is one greater than GuestMgmt_AssignOffersToGuestGrps.
            /// </summary>
            GuestRewardsMgmt_Create,

            //Hierarchy
            HierarchyMgmt_Create,
            /// <summary>
            /// The label above reads Hierarchy, while the members use HierarchyMgmt. Code sees only
            /// member names, and ItemHierarchyMgmt further down also contains "HierarchyMgmt".
            /// </summary>
            HierarchyMgmt_Retrieve,
            HierarchyMgmt_ExpandOrgDown,
            HierarchyMgmt_Update,

            //ImagesMgmt
            ImagesMgmt_RetrieveImages,
            ImagesMgmt_RetrieveImagesByOrg,
            ImagesMgmt_RetrieveBytes,
            ImagesMgmt_UploadScreenImage,
            ImagesMgmt_Upload,
            ImagesMgmt_DeleteBulletinBoardImage,
            ImagesMgmt_DeleteMenuItemImage,
            ImagesMgmt_DeleteMenuItemHighResImage, 
            ImagesMgmt_DeleteEmployeeImage,
            ImagesMgmt_DeleteWaitlistImage, 
            ImagesMgmt_DeleteKDSInfoImage,
            ImagesMgmt_DeleteScreenImage,
            ImagesMgmt_DeleteImage,
            /// <summary>
            /// ImagesMgmt_DeleteImageByID is one greater than ImagesMgmt_DeleteImage, and the
            /// shorter name is a prefix of the longer.
            /// </summary>
            ImagesMgmt_DeleteImageByID,
            ImagesMgmt_GetPath,
            /// <summary>
            /// The prefix of this member differs from the ImagesMgmt members above it, and no label
            /// precedes it; its value is one greater than ImagesMgmt_GetPath.
            /// </summary>
            ChowlyMgmt_SendSiteMenuUpdate, 

            ChowlyMgmt_RetrieveList,

            //InventoryItemGroupMgmt
            InventoryItemGroupMgmt_GetList,
            /// <summary>
            /// InventoryItemGroupMgmt and InventoryItemMgmt share "InventoryItem" at the start, so
            /// grouping by whole prefix keeps them apart.
            /// </summary>
            InventoryItemGroupMgmt_GetTopLevelGroups,

            //InventoryItemMgmt
            InventoryItemMgmt_Get,
            InventoryItemMgmt_UpdateList,
            InventoryItemMgmt_GetItemCostbyCountSheet,
            InventoryItemMgmt_NewCostAdjustmentChange,
            InventoryItemMgmt_GetList,
            InventoryItemMgmt_Update,
            InventoryItemMgmt_GetSelectionList,
            InventoryItemMgmt_AssignInvUOM,
            InventoryItemMgmt_UpdateCountUOM,
            InventoryItemMgmt_AssignSupplierItems,
            InventoryItemMgmt_AddInventoryItem,
            InventoryItemMgmt_ConvertionSave,
            InventoryItemMgmt_GetValidUOMTs,
            InventoryItemMgmt_UpdateUOMConversion,
            /// <summary>
            /// This group has a lowercase create and no Create, so Enum.Parse without ignoreCase
            /// rejects "InventoryItemMgmt_Create".
            /// </summary>
            InventoryItemMgmt_create,
            InventoryItemMgmt_GetBySKU, 
            InventoryItemMgmt_GetBySKUValidated,
            InventoryItemMgmt_SearchByBarcode,
            InventoryItemMgmt_Export,

            //InventoryTransferMgmt
            InventoryTransferMgmt_Create,
            InventoryTransferMgmt_Retrieve,
            InventoryTransferMgmt_Update,        
            InventoryTransferMgmt_RetrieveListOfItems,
            /// <summary>
            /// The extra underscore makes this name split into three pieces, yet it stays a plain
            /// two-part InventoryTransferMgmt member and is not a chained name.
            /// </summary>
            InventoryTransferMgmt_Inventory_CostSearch,

            //ItemHierarchyMgmt
            ItemHierarchyMgmt_Create,
            /// <summary>
            /// ItemHierarchyMgmt ends with "HierarchyMgmt", the same text as the HierarchyMgmt
            /// prefix, so an EndsWith or Contains test on it would catch both groups.
            /// </summary>
            ItemHierarchyMgmt_Retrieve,
            ItemHierarchyMgmt_RetrieveBottomLevel,
            ItemHierarchyMgmt_RetrieveTopLevelSelectionList,
            ItemHierarchyMgmt_RetrieveTopLevelList,
            ItemHierarchyMgmt_RetrieveTopBottomLevel,
            ItemHierarchyMgmt_RetrieveMoveList,
            ItemHierarchyMgmt_Update,
            ItemHierarchyMgmt_Delete,
            ItemHierarchyMgmt_DeleteHierarchy,
            ItemHierarchyMgmt_GetContents,
            ItemHierarchyMgmt_AssignContentsList,
            ItemHierarchyMgmt_AssignContents,

            ItemHierarchyMgmt_ValidateMIHierachyMove,
            /// <summary>
            /// ItemHierarchyMgmt_ValidateHierachyMove is one after
            /// ItemHierarchyMgmt_ValidateMIHierachyMove, with the spelling kept as written in both.
            /// </summary>
            ItemHierarchyMgmt_ValidateHierachyMove,

            //IWToolTipMgmt
            IWToolTipMgmt_Create,
            IWToolTipMgmt_Retrieve,
            IWToolTipMgmt_RetrieveList,
            IWToolTipMgmt_Update,
            IWToolTipMgmt_GetHelpText,
            IWToolTipMgmt_GetHelpTextByFormName,

            //JobMgmt
            JobMgmt_Create,
            /// <summary>
            /// JobMgmt_Retrieve heads a group whose prefix returns in several chained names near
            /// the end, such as JobMgmt_PayRulesMgmt_Retrieve.
            /// </summary>
            JobMgmt_Retrieve,
            JobMgmt_RetrieveBySite,
            JobMgmt_RetrieveBySitePayRule,
            JobMgmt_RetrieveDefault,
            JobMgmt_RetrieveDetail,
            JobMgmt_Update,

            //KDSGroupMgmt
            KDSGroupMgmt_Create,
            KDSGroupMgmt_Retrieve,
            KDSGroupMgmt_Update,
            KDSGroupMgmt_Delete,
            KDSGroupMgmt_ChkMenuItems,

            //KDSItemMgmt
            KDSItemMgmt_Create,
            KDSItemMgmt_Retrieve,
            KDSItemMgmt_Update,
            /// <summary>
            /// The action KDSItemDtlChk has no underscore, so this member is a plain two-part name;
            /// the KDSItemMgmt_KDSItemDtlMgmt_ members further down form a separate chained family.
            /// </summary>
            KDSItemMgmt_KDSItemDtlChk,
            KDSItemMgmt_Delete,

            //KDSInfoMgmt
            KDSInfoMgmt_RetrieveInfoMenuItemsByOrg,
            KDSInfoMgmt_Retrieve,
            KDSInfoMgmt_Update,
            KDSInfoMgmt_UpdateImage,
            KDSInfoMgmt_RetrieveDestinations,
            KDSInfoMgmt_UpdateKDSDestination,

            /// <summary>
            /// LaborDashboardMgmt contains "Dashboard" with a lowercase b, so a search for
            /// DashBoard spelled with a capital B skips it.
            /// </summary>
            LaborDashboardMgmt_GetData,
            LaborDashboardMgmt_GetDetailReport,

            // LanguageMgmt
            LanguageMgmt_Retrieve,

            //LeadThroughGroup
            LeadThroughGroupMgmt_Create,
            /// <summary>
            /// The label above reads LeadThroughGroup, while the members use LeadThroughGroupMgmt;
            /// only the member names matter to code.
            /// </summary>
            LeadThroughGroupMgmt_Copy,
            LeadThroughGroupMgmt_UpdateList,
            LeadThroughGroupMgmt_GetLTGList,
            LeadThroughGroupMgmt_getLTGItems,
            LeadThroughGroupMgmt_GetByMenuItemID,
            LeadThroughGroupMgmt_GetItemsByMI,
            LeadThroughGroupMgmt_RetrieveParentItems,
            LeadThroughGroupMgmt_UpdateLeadThroughAssignment,

            //LoggingMgmt
            LoggingMgmt_LogInstallerSteps,
            /// <summary>
            /// LoggingMgmt_PostLogs and LoggingMgmt_PostLog below are separate values, and a
            /// starts-with test on the shorter one also matches the longer.
            /// </summary>
            LoggingMgmt_PostLogs,
            LoggingMgmt_PostLog,
            LoggingMgmt_SendErrorEmail,
            LoggingMgmt_SendErrorEmailWSource,
            LoggingMgmt_Retrieve,
            LoggingMgmt_RetrieveSetupLog, 

            //ManagerLogsMgmt
            ManagerLogsMgmt_Create,
            ManagerLogsMgmt_Retrieve,

            //MenuEventMgmt
            MenuEventMgmt_GetMenuEvents,
            MenuEventMgmt_GetMenuEventsByEmp,
            MenuEventMgmt_AddMenuEvent,
            MenuEventMgmt_UpdateMenuEvent,
            MenuEventMgmt_DeleteMenuEvent,

            //MenuItemMgmt
            MenuItemMgmt_UpdatePrepItems,
            MenuItemMgmt_GetMISiteDetail,
            MenuItemMgmt_GetMISiteDetailByMI,
            MenuItemMgmt_UpdateMISiteDetails,
            MenuItemMgmt_UpdateMISiteDetail,
            MenuItemMgmt_DeleteMISiteDetail,

            /// <summary>
            /// MenuItemMgmt_Create comes after the six site-detail members, so it is six greater
            /// than the unlabeled MenuItemMgmt_UpdatePrepItems that opens the group.
            /// </summary>
            MenuItemMgmt_Create,
            MenuItemMgmt_CreateRetail,
            MenuItemMgmt_BarCodeAdd,
            MenuItemMgmt_Retrieve,
            MenuItemMgmt_RetrieveList,
            MenuItemMgmt_RetrieveMenuItemBarcodeList,
            MenuItemMgmt_RetrieveAssignedMIbyKDSGrp,
            MenuItemMgmt_RetrieveAvailableMIbyKDSGrp,
            MenuItemMgmt_RetrieveAssignedMIbyOrderGrp,
            MenuItemMgmt_RetrieveAvailableMIbyOrderGrp,
            MenuItemMgmt_RetrieveAssignedMIbyModifierGrp,
            MenuItemMgmt_UpdateList,
            MenuItemMgmt_UpdateBarCodes,
            MenuItemMgmt_UpdateInformation,
            MenuItemMgmt_UpdatePOSInformation,
            MenuItemMgmt_GetAllNames,
            MenuItemMgmt_SendBeerRequest,
            MenuItemMgmt_ValidLastModified,
            MenuItemMgmt_GetInformation,
            MenuItemMgmt_getHierarchies,
            MenuItemMgmt_BarCodeVerification,
            MenuItemMgmt_SKUVerification,
            MenuItemMgmt_UpdateRecipes,
            MenuItemMgmt_AssignRecipes,
            MenuItemMgmt_DeleteRecipeAssignment,
            MenuItemMgmt_LTGAssignmentsUpdate,

            MenuItemMgmt_AssignScreens,
            MenuItemMgmt_UpdateScreens,
            MenuItemMgmt_AssignKDSGrps,
            MenuItemMgmt_AssignPrtGrps,
            MenuItemMgmt_GetSelectionList,
            MenuItemMgmt_GetSelectListbyItemHier,
            MenuItemMgmt_GetSelectionListBySite,

            /// <summary>
            /// The blank lines that split the MenuItemMgmt members into runs carry no meaning;
            /// numbering runs straight through them.
            /// </summary>
            MenuItemMgmt_GetAssigmentSelectionList,
            MenuItemMgmt_GetAvailableListSelectionList,
            MenuItemMgmt_updateBulkAssignment,

            MenuItemMgmt_getManufacturers,
            MenuItemMgmt_getMIDescriptions,
            MenuItemMgmt_getMIDescSiteDetails,
            MenuItemMgmt_getMITypes,
            MenuItemMgmt_getMIDescriptionCategories,
            MenuItemMgmt_GetAvailablePrepItemsList,
            MenuItemMgmt_getTopHierarchy,

            MenuItemMgmt_addMenuItemImages,
            MenuItemMgmt_addHighResMenuItemImages, 
 
              MenuItemMgmt_updateManufaturers,
            MenuItemMgmt_updateDescripton,
            MenuItemMgmt_updateTypes,
            MenuItemMgmt_updateDescriptionCat,
            /// <summary>
            /// MenuItemMgmt_updatePrepItems differs from MenuItemMgmt_UpdatePrepItems at the start
            /// of this group only in the case of its first letter. They are far apart in value, and
            /// a case-insensitive name lookup cannot tell them apart.
            /// </summary>
            MenuItemMgmt_updatePrepItems,

            ImportMenuItemMgmt_ImportInfo,

            GEMserveItemMgmt_SyncItem,

            //MicrosMgmt
            MicrosMgmt_ImportMajorGroup,
            MicrosMgmt_ImportFamilyGroup,
            MicrosMgmt_ImportMicrosMenuItemMaster,
            MicrosMgmt_ImportMicrosMenuItemDef,
            MicrosMgmt_ImportMicrosMenuItemPrice,
            MicrosMgmt_ImportMicrosMenuItemBarcode,

            //ModifierMgmt
            ModifierMgmt_GetList,
            /// <summary>
            /// ModifierMgmt_Add is one greater than ModifierMgmt_GetList; ModifierMgmt_UpdateByList
            /// and ModifierMgmt_UpdateList below are distinct.
            /// </summary>
            ModifierMgmt_Add,
            ModifierMgmt_UpdateByList,
            ModifierMgmt_UpdateList,

            //OfferMgmt
            OfferMgmt_Create,
            OfferMgmt_RetrieveList,
            OfferMgmt_RetrieveActiveList,
            OfferMgmt_RetrievePendingByUser,
            OfferMgmt_GetItems,
            OfferMgmt_GetItemsAvailable,
            OfferMgmt_GetCategoriesAvailable,
            OfferMgmt_Update,
            OfferMgmt_ValidateOfferCode,
            OfferMgmt_UnredeemOffer,

            /// <summary>
            /// DeliveryMethodMgmt and OTemplateMgmt have no label and one member each.
            /// OTemplateMgmt is used as written.
            /// </summary>
            DeliveryMethodMgmt_Retrieve,
            OTemplateMgmt_Retrieve,

            //OnlineOrderingSettingsMgmt
            OnlineOrderingSettingsMgmt_UpdateChowly,
            OnlineOrderingSettingsMgmt_RetrieveChowly,
            OnlineOrderingSettingsMgmt_RetrieveOlo,
            OnlineOrderingSettingsMgmt_UpdateOlo,
            OnlineOrderingSettingsMgmt_CreateOloDtl,
            OnlineOrderingSettingsMgmt_RetrieveOloDtl,
            OnlineOrderingSettingsMgmt_UpdateOloDtlList,
            OnlineOrderingSettingsMgmt_DeleteOloDtl,
            OnlineOrderingSettingsMgmt_UpdateOloDtl,
            OnlineOrderingSettingsMgmt_CreateOloMap,
            OnlineOrderingSettingsMgmt_RetrieveOloMap,
            OnlineOrderingSettingsMgmt_DeleteOloMap,
            OnlineOrderingSettingsMgmt_UpdateOloMap,
            OnlineOrderingSettingsMgmt_CreatePaymentTypeTender,
            OnlineOrderingSettingsMgmt_RetrievePaymentTypeTenders,
            OnlineOrderingSettingsMgmt_DeletePaymentTypeTender,
            OnlineOrderingSettingsMgmt_UpdatePaymentTypeTender,
            OnlineOrderingSettingsMgmt_CreateVinSuite,
            OnlineOrderingSettingsMgmt_RetrieveVinSUITE,
            OnlineOrderingSettingsMgmt_UpdateVinSuite,

            //OnlineOrderMgmt
            OnlineOrderMgmt_GetPendingOrders,
            /// <summary>
            /// OnlineOrderMgmt and OnlineOrderingSettingsMgmt both start with "OnlineOrder", so a
            /// starts-with test on that text would match both groups.
            /// </summary>
            OnlineOrderMgmt_GetList,
            OnlineOrderMgmt_GetOODetails,
            OnlineOrderMgmt_VoidOnlineOrder,
            OnlineOrderMgmt_CheckOnlineOrderFired,
            OnlineOrderMgmt_OnlineOrderFireNow,

            //OrderGroupBlockMgmt
            OrderGroupBlockMgmt_getBySite,
            OrderGroupBlockMgmt_upsertdelete,
            OrderGroupBlockMgmt_Update,
            OrderGroupBlockMgmt_upsert,
            /// <summary>
            /// OrderGroupBlockMgmt_Delete and OrderGroupBlockMgmt_delete below differ only in
            /// letter case and are consecutive values.
            /// </summary>
            OrderGroupBlockMgmt_Delete,
            OrderGroupBlockMgmt_delete,

            //OrderGroupMgmt
            OrderGroupMgmt_Create,
            /// <summary>
            /// OrderGroupMgmt begins with "OrderGroup", as OrderGroupBlockMgmt does; the middle
            /// part OrderGroup in the POSPrinterOrderCatMgmt names is not this prefix either.
            /// </summary>
            OrderGroupMgmt_Retrieve,
            OrderGroupMgmt_UpdateOrderGroup,
            OrderGroupMgmt_Update,

            //OrganizationMgmt
            OrganizationMgmt_RetrieveList,
            OrganizationMgmt_RetrieveListSimple,
            OrganizationMgmt_RetrieveActivityListSimple,
            OrganizationMgmt_getHierarchy,
            /// <summary>
            /// OrganizationMgmt uses a lowercase retrieve here and in its chained members
            /// OrganizationMgmt_DayPartsMgmt_retrieve and
            /// OrganizationMgmt_OrgRecRqmntsMgmt_retrieve near the end.
            /// </summary>
            OrganizationMgmt_retrieve,
            OrganizationMgmt_GetSupportInfo,
            OrganizationMgmt_save,
            OrganizationMgmt_Create,
            OrganizationMgmt_Update,
            OrganizationMgmt_ValidLastModified,
            OrganizationMgmt_Add,
            OrganizationMgmt_RetrieveQuickLinks,

            //PaycardMgmt
            PaycardMgmt_RetrieveBySite,
            PaycardMgmt_Retrieve,
            PaycardMgmt_RetrieveByOrg,

            /// <summary>
            /// PaycardTransactionMgmt starts with "Paycard", as PaycardMgmt above does, and holds a
            /// separate four-member run.
            /// </summary>
            PaycardTransactionMgmt_Create,
            PaycardTransactionMgmt_Retrieve,
            PaycardTransactionMgmt_Update,
            PaycardTransactionMgmt_Delete,

            //PnlMgmt
            PnlMgmt_Create,
            PnlMgmt_Retrieve,
            PnlMgmt_Update,
            PnlMgmt_Delete,

            /// <summary>
            /// PnlCalcMgmt and PnlMgmt share "Pnl". PnlGroupMgmt_PnlGrpDtlMgmt_Retrieve near the
            /// end uses a third prefix, PnlGroupMgmt, that appears nowhere else.
            /// </summary>
            PnlCalcMgmt_Create,
            PnlCalcMgmt_Retrieve,
            PnlCalcMgmt_RetrieveAvailableTenders,
            PnlCalcMgmt_RetrieveAvailableGL,
            PnlCalcMgmt_Update,
            PnlCalcMgmt_Delete,

            //POSButtonConfigMgmt
            POSButtonConfigMgmt_Retrieve,
            POSButtonConfigMgmt_Update,
            POSButtonConfigMgmt_RetrieveOptions,
            POSButtonConfigMgmt_RetrieveQuickPayOptions,

            //POSCashDrawerMgmt
            POSCashDrawerMgmt_Retrieve,
            POSCashDrawerMgmt_getBySite,
            POSCashDrawerMgmt_Update,
            /// <summary>
            /// POSCashDrawerMgmt_Update above and this member differ only in the case of the U and
            /// are consecutive values.
            /// </summary>
            POSCashDrawerMgmt_update,
            POSCashDrawerMgmt_insert,
            POSCashDrawerMgmt_delete,

            //POSCustomerDisplayMgmt
            POSCustomerDisplayMgmt_Retrieve,
            /// <summary>
            /// POSCustomerDisplayMgmt_RetrieveBySite has no counterpart in the CustomerDisplayMgmt
            /// group, since the two prefixes are separate groups.
            /// </summary>
            POSCustomerDisplayMgmt_RetrieveBySite,
            POSCustomerDisplayMgmt_Update,
            POSCustomerDisplayMgmt_Delete,

            //POSDeviceMgmt
            POSDeviceMgmt_getAll,
            POSDeviceMgmt_getAllPorts,

            //POSMDefPageMgmt
            POSMDefPageMgmt_Update,
            POSMDefPageMgmt_Get,

            /// <summary>
            /// POSMenuPageMgmt_getByScreenset has no label and is a one-member group between
            /// POSMDefPageMgmt and POSMenuScreenSetMgmt.
            /// </summary>
            POSMenuPageMgmt_getByScreenset,

            //POSMenuScreenSetMgmt
            POSMenuScreenSetMgmt_copyScreenset,
            /// <summary>
            /// POSMenuScreenSetMgmt_CopyScreens is one greater than
            /// POSMenuScreenSetMgmt_copyScreenset. The names differ in case and in their final
            /// letters.
            /// </summary>
            POSMenuScreenSetMgmt_CopyScreens,
            POSMenuScreenSetMgmt_UpdateSet,
            /// <summary>
            /// Digits are legal in identifiers, so POSMenuScreenSetMgmt_UpdateSet2 is simply the
            /// member after POSMenuScreenSetMgmt_UpdateSet.
            /// </summary>
            POSMenuScreenSetMgmt_UpdateSet2,
            POSMenuScreenSetMgmt_CreateNewScreenset,
            POSMenuScreenSetMgmt_GetButtons,
            POSMenuScreenSetMgmt_GetWithActions,
            POSMenuScreenSetMgmt_GetMenuItemAssigmentButtons,
            POSMenuScreenSetMgmt_GetSetsByOrg,
            POSMenuScreenSetMgmt_GetSet,
            POSMenuScreenSetMgmt_GetWhereSetsUsed,
            POSMenuScreenSetMgmt_GetScreensBySet,
            POSMenuScreenSetMgmt_GetScreensBySetOnline,
            POSMenuScreenSetMgmt_GetScreensComplete,
            POSMenuScreenSetMgmt_GetScreenThemes,
            POSMenuScreenSetMgmt_GetAssignedMenuItems,
            POSMenuScreenSetMgmt_GetPOSFonts,
            POSMenuScreenSetMgmt_SaveScreen,
            POSMenuScreenSetMgmt_SaveScreenComplete,
            POSMenuScreenSetMgmt_UpdateOnlineScreenPage,
            POSMenuScreenSetMgmt_UpdateAssignedMenuItems,
            POSMenuScreenSetMgmt_DeleteScreenSet,
            POSMenuScreenSetMgmt_DeleteScreen,
            POSMenuScreenSetMgmt_DeleteImage,


            //POSMessageMgmt
            POSMessagingMgmt_Create,
            /// <summary>
            /// The label above reads POSMessageMgmt, while the members use POSMessagingMgmt. A
            /// lookup built from the label text would find no member.
            /// </summary>
            POSMessagingMgmt_RetrieveBySite,
            POSMessagingMgmt_Retrieve,
            POSMessagingMgmt_Update,
            POSMessagingMgmt_RetrieveDetail,

            //POSNodeMgmt
            POSNodeMgmt_Create,
            POSNodeMgmt_Update,
            POSNodeMgmt_Get,
            POSNodeMgmt_getBySite,
            POSNodeMgmt_getAvailableSecondayNode,
            POSNodeMgmt_getNodeNamesBySite,
            POSNodeMgmt_getNodeToken,
            POSNodeMgmt_delete,
            POSNodeMgmt_CreateView,
            POSNodeMgmt_DeleteView,
            POSNodeMgmt_DeleteViewsByStation,

            //POSDetailMgmt
            POSDetailMgmt_Retrieve,
            POSDetailMgmt_delete,
            POSDetailMgmt_save,
            POSDetailMgmt_getBySite,

            //KDSExpo
            KDSEXPODestDtlMgmt_Retrieve,
            /// <summary>
            /// The label above reads KDSExpo, while the member prefix is KDSEXPODestDtlMgmt in
            /// capitals. Case-sensitive matching must use the member spelling.
            /// </summary>
            KDSEXPODestDtlMgmt_Update,   

            //POSPaymentDeviceMgmt
            POSPaymentDeviceMgmt_Retrieve,
            POSPaymentDeviceMgmt_getBySiteSeq,
            POSPaymentDeviceMgmt_Update,
            POSPaymentDeviceMgmt_delete,

            //POSPrinterMgmt
            POSPrinterMgmt_Retrieve,
            POSPrinterMgmt_GetBySite,
            POSPrinterMgmt_getPosPrinters,
            /// <summary>
            /// POSPrinterMgmt_upsertdelete and POSPrinterMgmt_upsert below are separate values, and
            /// the shorter name begins the longer one.
            /// </summary>
            POSPrinterMgmt_upsertdelete,
            POSPrinterMgmt_upsert,
            POSPrinterMgmt_Update,
            POSPrinterMgmt_delete,

             //POSPrinterOrderCatMgmt
            POSPrinterOrderCatMgmt_OrderGroup_AddCategory,
            /// <summary>
            /// This name splits into three pieces, POSPrinterOrderCatMgmt, OrderGroup and
            /// UpdateCategory; the middle piece is part of the action here and is not the
            /// OrderGroupMgmt prefix.
            /// </summary>
            POSPrinterOrderCatMgmt_OrderGroup_UpdateCategory,
            POSPrinterOrderCatMgmt_OrderGroup_GetCategories,
            POSPrinterOrderCatMgmt_OrderGroup_GetCategoryDtl,

            //POSPrinterRouteMgmt
            POSPrinterRouteMgmt_Retrieve,
            POSPrinterRouteMgmt_getBySite,
            POSPrinterRouteMgmt_CheckforRoutingDevice,
            POSPrinterRouteMgmt_CheckforRoutingNode,
            POSPrinterRouteMgmt_upsertdelete,
            POSPrinterRouteMgmt_upsert,
            POSPrinterRouteMgmt_Update,
            POSPrinterRouteMgmt_ValidLastModified,
            POSPrinterRouteMgmt_delete,
            /// <summary>
            /// POSPrinterRouteMgmt_delete above and this member differ only in letter case.
            /// POSPrinterRouteMgmt_Delete is one greater.
            /// </summary>
            POSPrinterRouteMgmt_Delete,

            /// <summary>
            /// POSPrinterRouteMgmt_RestrieveAvailable is spelled as written;
            /// BreakMgmt_BreakDtlMgmt_RestrieveAvailable near the end uses the same action
            /// spelling.
            /// </summary>
            POSPrinterRouteMgmt_RestrieveAvailable,

            /// <summary>
            /// POSSettingsMgmt_getBySite and POSSettingsMgmt_RetrieveBySite below are separate
            /// members, as are the getBySiteCategory and RetrieveBySiteCategory pair.
            /// </summary>
            POSSettingsMgmt_getBySite,
            POSSettingsMgmt_getBySiteCategory,
            POSSettingsMgmt_getTicketTrailersBySite,
            POSSettingsMgmt_RetrieveBySite,
            POSSettingsMgmt_RetrieveBySiteCategory,
            POSSettingsMgmt_Update,
            POSSettingsMgmt_UpdateDetail,

            //POSTableMgmt
            POSTableMgmt_CreateLayout,
            POSTableMgmt_CreateZones,
            POSTableMgmt_CreateTables,
            POSTableMgmt_GetLayouts,
            POSTableMgmt_GetZones,
            POSTableMgmt_GetTables,
            POSTableMgmt_UpdateLayout,
            POSTableMgmt_UpdateZones,
            POSTableMgmt_UpdateTables,
            POSTableMgmt_DeleteLayout,
            POSTableMgmt_DeleteZones,
            POSTableMgmt_DeleteTables,
            POSTableMgmt_CheckLayoutAssignment,
            POSTableMgmt_CopyLayout,
            POSTableMgmt_GetZoneTables,


            //POSWallMgmt
            POSWallMgmt_Retrieve,
            POSWallMgmt_UpdateWall,
            POSWallMgmt_GetZoneWalls,

            //PrepPullMgmt
            PrepPullMgmt_Create,
            /// <summary>
            /// PrepPullMgmt is a starting part of PrepPullSheetMgmt, so a starts-with test on
            /// "PrepPull" covers both groups.
            /// </summary>
            PrepPullMgmt_Retrieve,
            PrepPullMgmt_Update,
            PrepPullMgmt_AssignIngredients,

            //PrepPullSheetMgmt
            PrepPullSheetMgmt_Create,
            PrepPullSheetMgmt_Retrieve,
            PrepPullSheetMgmt_RetrieveSelectionList,
            PrepPullSheetMgmt_GetAvailablePrepItems,
            PrepPullSheetMgmt_GetAvailableInvItems,
            PrepPullSheetMgmt_Update,
            PrepPullSheetMgmt_Delete,

            //PreShiftCommunicationMgmt
            PreShiftCommunicationMgmt_Create,
            PreShiftCommunicationMgmt_Retrieve,
            PreShiftCommunicationMgmt_RetrieveDetail,
            PreShiftCommunicationMgmt_Update,

            //PriceChangeMgmt
            PriceChangeMgmt_Create,
            PriceChangeMgmt_CreatePriceChangeByMI,
            PriceChangeMgmt_RetrieveList,
            PriceChangeMgmt_RetrieveListbyMI,
            PriceChangeMgmt_Retrieve,
            PriceChangeMgmt_GetAllDetailbyPriceGrp,
            PriceChangeMgmt_GetAllDetailbyHier,
            /// <summary>
            /// PriceChangeMgmt_UpdatePC and PriceChangeMgmt_Update below are consecutive values
            /// with no link between them beyond the shared stem.
            /// </summary>
            PriceChangeMgmt_UpdatePC,
            PriceChangeMgmt_Update,

            //PriceEventMgmt
            PriceEventMgmt_Create,
            PriceEventMgmt_RetrieveList,
            PriceEventMgmt_Retrieve,
            PriceEventMgmt_Update,
            PriceEventMgmt_UpdatePriceEvent,
            PriceEventMgmt_GetDictForReports,

            //PriceGroupMgmt
            PriceGroupMgmt_Create,
            PriceGroupMgmt_Retrieve,
            PriceGroupMgmt_Update,

            //PriceRuleChangeMgmt
            PriceRuleChangeMgmt_Create,
            /// <summary>
            /// PriceRuleChangeMgmt and PriceRuleMgmt begin with the same "PriceRule"; each keeps
            /// its own three-member run.
            /// </summary>
            PriceRuleChangeMgmt_Retrieve,
            PriceRuleChangeMgmt_Update,

            //PriceRuleMgmt
            PriceRuleMgmt_Create,
            PriceRuleMgmt_Retrieve,
            PriceRuleMgmt_Update,

            //PriceTierMgmt
            PriceTierMgmt_Create,
            PriceTierMgmt_RetrieveByOrg,
            PriceTierMgmt_RetrieveByGrp,
            PriceTierMgmt_UpdateList,
            PriceTierMgmt_Copy,

            //PricingMgmt
            PricingMgmt_RetrievePendingChanges,
            PricingMgmt_RetrieveList,
            PricingMgmt_GetPriceChangeDetails,
            PricingMgmt_GetItemsBySitePriceGrp,
            PricingMgmt_UpdatePriceChangeItems,

            /// <summary>
            /// PrintJobMgmt, SectionMgmt, LineMgmt, CalculationMgmt and ConditionMgmt have no
            /// labels; their values simply continue from PricingMgmt_UpdatePriceChangeItems.
            /// </summary>
            PrintJobMgmt_Retrieve,
            PrintJobMgmt_Update,
            PrintJobMgmt_RetrieveDtl,

            SectionMgmt_RetrieveList,
            SectionMgmt_RetrieveDtl,
            SectionMgmt_UpdateDtl,

            LineMgmt_Create,
            LineMgmt_Retrieve,
            LineMgmt_Update,
            LineMgmt_RetrieveList,
            LineMgmt_RetrieveVariable,
            LineMgmt_RetrieveDtl,

            CalculationMgmt_RetrieveList,
            ConditionMgmt_RetrieveList,

            /// <summary>
            /// PromoGiveawayMgmt has two members here and more under chained names such as
            /// PromoGiveawayMgmt_TypeMgmt_Create near the end.
            /// </summary>
            PromoGiveawayMgmt_RetrievePromoItemCost,
            PromoGiveawayMgmt_StartPost,

            //PurchaseOrderMgmt
            PurchaseOrderMgmt_Create,
            PurchaseOrderMgmt_Retrieve,
            PurchaseOrderMgmt_RetrieveList,
            PurchaseOrderMgmt_Delete,
            PurchaseOrderMgmt_RetrieveAvailableItems,
            PurchaseOrderMgmt_Update,
            PurchaseOrderMgmt_Post,

            //ReasonMgmt
            ReasonMgmt_Create,
            ReasonMgmt_Retrieve,
            ReasonMgmt_RetriveAssignment,
            ReasonMgmt_retrieveChkRequestReasons,
            ReasonMgmt_UpdatePIOReason,

            //ReceiveMgmt
            ReceiveMgmt_Create,
            /// <summary>
            /// ReceiveMgmt_DuplicateInvoiceCheck is one greater than ReceiveMgmt_Create, and the
            /// group runs on to ReceiveMgmt_Delete.
            /// </summary>
            ReceiveMgmt_DuplicateInvoiceCheck,
            ReceiveMgmt_GetImageRequired,
            ReceiveMgmt_GetAvailableGLs,
            ReceiveMgmt_GetAvailableItems,
            ReceiveMgmt_Retrieve,
            ReceiveMgmt_RetrieveExportList,
            ReceiveMgmt_RetrievebyPO,
            ReceiveMgmt_RetrievebyID,
            ReceiveMgmt_RetrieveList,
            ReceiveMgmt_RCPost,
            ReceiveMgmt_RCUnPost,
            ReceiveMgmt_Update,
            ReceiveMgmt_Delete,

            //RecipeMgmt
            RecipeMgmt_Retrieve,
            RecipeMgmt_UpdateList,
            RecipeMgmt_GetCatList,
            RecipeMgmt_GetList,
            RecipeMgmt_GetValidUOMTs,
            RecipeMgmt_GetListbyCat,
            RecipeMgmt_AssignIngredients,
            RecipeMgmt_UpdateUOMConversion,
            RecipeMgmt_GetWhereUsed,
            RecipeMgmt_LinktoInventory,

            /// <summary>
            /// ReportMgmt and ReportDistributionMgmt share "Report".
            /// ReportMgmt_ReportParameterMgmt_RetrieveEligibleARParams further down chains off this
            /// prefix.
            /// </summary>
            ReportMgmt_GetParameterType,
            ReportMgmt_Retrieve,
            ReportMgmt_RetrieveReportDataTable,
            ReportMgmt_SetLoginToken,
            ReportMgmt_GetUserByToken,
            ReportMgmt_CreateReportHistory,

            //ReportDistributionMgmt
            ReportDistributionMgmt_Create,
            ReportDistributionMgmt_Retrieve,
            ReportDistributionMgmt_RetrieveAll,
            ReportDistributionMgmt_MarkAsSent,

            //ReservationBookMgmt
            ReservationBookMgmt_Create,
            ReservationBookMgmt_Retrieve,
            ReservationBookMgmt_Update,
            ReservationBookMgmt_Delete,
            ReservationBookMgmt_Copy,

            //ReservationBookScheduleMgmt
            ReservationScheduleMgmt_Create,
            /// <summary>
            /// The label above reads ReservationBookScheduleMgmt, while the members use
            /// ReservationScheduleMgmt. Code sees only the member names.
            /// </summary>
            ReservationScheduleMgmt_Retrieve,
            ReservationScheduleMgmt_UpdateList,
            ReservationScheduleMgmt_Update,
            ReservationScheduleMgmt_Delete,
            ReservationScheduleMgmt_ValidateLastModified,

            //ReservationMgmt
            ReservationMgmt_Create,
            ReservationMgmt_Retrieve,
            ReservationMgmt_RetrieveAvailable,
            ReservationMgmt_RetrieveAvailableAll,
            ReservationMgmt_Update,
            ReservationMgmt_Cancel,

            //ReviewMgmt
            ReviewMgmt_Retrieve,
            /// <summary>
            /// EmpReviewMgmt sits under the ReviewMgmt label but has its own prefix, and
            /// ReviewMgmt_Retrieve before it is a separate group.
            /// </summary>
            EmpReviewMgmt_Create,
            EmpReviewMgmt_Retrieve,

            //RoleMgmt
            RoleMgmt_Create,
            RoleMgmt_CreateNew,
            RoleMgmt_Retrieve,
            RoleMgmt_RetrieveAll,
            RoleMgmt_CreateEmpRoles,
            RoleMgmt_RetrieveEmpRoles,
            RoleMgmt_RetrieveSelectionList,
            RoleMgmt_RetrieveOrgRoles,
            RoleMgmt_Update,
            RoleMgmt_UpdateAssignemt,
            RoleMgmt_UpdateEmployeeRoles,
            RoleMgmt_RetrieveRoleAssignments, 


            //ScheduleMgmt
            ScheduleMgmt_Create,
            /// <summary>
            /// ScheduleMgmt_Copy and ScheduleMgmt_CopyExisting are consecutive values.
            /// ScheduleSettingsMgmt below also starts with "Schedule".
            /// </summary>
            ScheduleMgmt_Copy,
            ScheduleMgmt_CopyExisting,
            ScheduleMgmt_GetScheduleForRequests,
            ScheduleMgmt_Retrieve,
            ScheduleMgmt_RetrieveWeekEndDates,
            ScheduleMgmt_RetrieveCopySchedWkEnd,
            ScheduleMgmt_RetrieveStartDate,
            ScheduleMgmt_RetrieveWeekEndDatesReports,
            ScheduleMgmt_RetrieveApproveScheduleConfirmationMessages, 
            ScheduleMgmt_UpdateSchedule,
            ScheduleMgmt_Update,
            ScheduleMgmt_ValidLastModified,

            //ScheduleSettingsMgmt
            ScheduleSettingsMgmt_Retrieve,

            //SeedCategoryMgmt
            SeedCategoryMgmt_RetrieveList,

            //SeedItemMgmt
            SeedItemMgmt_CreateMenuItemsFromSeeds,
            SeedItemMgmt_RetrieveList,
            SeedItemMgmt_RetrieveAllSeedItemsList,
            SeedItemMgmt_RetrieveAvailableMenuMenuItemsList,
            SeedItemMgmt_RetrieveAssignedMenuMenuItemsList,
            SeedItemMgmt_UpdateMenuItemSeedRelation,

            //ServiceChargeMgmt
            ServiceChargeMgmt_Create,
            ServiceChargeMgmt_RetrieveByOrg,
            ServiceChargeMgmt_RetrieveSelectionList,
            ServiceChargeMgmt_Retrieve,
            ServiceChargeMgmt_Update,

            //MenuItemSiteMgmt
            MenuItemSiteMgmt_RetrieveList,
            /// <summary>
            /// MenuItemSiteMgmt and MenuItemMgmt share "MenuItem" at the start, so only
            /// whole-prefix comparison keeps this group apart.
            /// </summary>
            MenuItemSiteMgmt_Retrieve,
            MenuItemSiteMgmt_GetCurrentPricing,
            MenuItemSiteMgmt_GetAssignments,
            MenuItemSiteMgmt_UpdateList,
            MenuItemSiteMgmt_Delete,

            //SiteMgmt
            SiteMgmt_Create,
            SiteMgmt_Copy,
            SiteMgmt_Retrieve,
            SiteMgmt_RetrieveListSimple,
            SiteMgmt_RetrieveByOrg,
            SiteMgmt_GetTimeZoneDescriptions,
            SiteMgmt_GetTimeZone,
            SiteMgmt_GetSettingsVersions,
            SiteMgmt_GetNavigationTypes,
            SiteMgmt_GetPOSScreenBackgrounds,
            SiteMgmt_GetPOSScreenColors,
            SiteMgmt_Update,
            SiteMgmt_UpdateSite,
            SiteMgmt_UpdateIWOOActiveFlags,
            SiteMgmt_GetInstallFiles,
            SiteMgmt_CheckHealthStatus,
            SiteMgmt_CheckOnlineMenu,
            SiteMgmt_ValidLastModified,

            //IWOOSiteMgmt
            IWOOSiteMgmt_Retrieve,
            IWOOSiteMgmt_Update,
            IWOOSiteMgmt_RetrivePublicKey,
            IWOOSiteMgmt_UpdatePublicKey, 
            IWOOSiteMgmt_UpdateIWooFields,
            IWOOSiteMgmt_RetriveIWOOPublicFields,

            /// <summary>
            /// SiteIwooFieldsMgmt writes Iwoo in mixed case, while IWOOSiteMgmt above uses
            /// capitals; case-sensitive text matching treats the two spellings differently.
            /// </summary>
            SiteIwooFieldsMgmt_Retrieve,
            SiteIwooFieldsMgmt_Update,
            

            //SiteDocumentMgmt
            SiteDocumentMgmt_Create,
            SiteDocumentMgmt_Retrieve,
            SiteDocumentMgmt_Delete,

            //SiteHoursMgmt
            SiteHoursMgmt_Retrieve,
            SiteHoursMgmt_Update,

            //TipShareMgmt
            TipShareMgmt_Create,
            TipShareMgmt_Retrieve,
            TipShareMgmt_RetrieveByID,
            TipShareMgmt_Update,
            TipShareMgmt_UpdateSort,
            TipShareMgmt_Delete,
            TipShareMgmt_ChkCalculation,

            //SiteBlockingMgmt
            SiteBlockingMgmt_Retrieve,
            SiteBlockingMgmt_Update,

            //SiteBillingMgmt
            SiteBillingMgmt_Retrieve,
            SiteBillingMgmt_Update,

            //SiteMenuMgmt
            SiteMenuMgmt_GetMenu,
            SiteMenuMgmt_RetrieveMenu,
            SiteMenuMgmt_RetrieveAppMenu,
            SiteMenuMgmt_RetrieveEditableList,
            SiteMenuMgmt_Create,
            SiteMenuMgmt_Update,

            //StateMgmt
            StateMgmt_Retrieve,

            //CountryMgmt
            CountryMgmt_Retrieve,
            CountryMgmt_RetrieveCodes,

            //SupplierGLMgmt
            SupplierGLMgmt_create,
            /// <summary>
            /// SupplierGLMgmt spells create and delete in lowercase, unlike the Create and Delete
            /// members of most groups.
            /// </summary>
            SupplierGLMgmt_delete,

            //SupplierItemMgmt
            SupplierItemMgmt_AddNew,
            SupplierItemMgmt_GetListbyInvItem,
            SupplierItemMgmt_GetListbySupplier,
            SupplierItemMgmt_Update,
            SupplierItemMgmt_Delete,
            SupplierItemMgmt_RetrievebySeq,
            SupplierItemMgmt_RetrieveSelectionListbyOrgHier,
            SupplierItemMgmt_EdiOnlyCheck,

            //SupplierMgmt
            SupplierMgmt_GetItemGroups,
            /// <summary>
            /// SupplierMgmt_GetSupplierGroups is one greater than SupplierMgmt_GetItemGroups, and
            /// the later updateSupplierItems members keep their lowercase u.
            /// </summary>
            SupplierMgmt_GetSupplierGroups,
            SupplierMgmt_Create,
            SupplierMgmt_UpdateSupplierGroups,
            SupplierMgmt_GetList,
            SupplierMgmt_GetFileTypes,
            SupplierMgmt_New,
            SupplierMgmt_Retrieve,
            SupplierMgmt_RetrieveSelectionList,
            SupplierMgmt_Update,
            SupplierMgmt_updateSupplierItems,
            SupplierMgmt_updateSupplierItemGroups,
            SupplierMgmt_updateEDIInformaiton,

            //SupportMgmt
            SupportMgmt_SendSupportReq,
            SupportMgmt_Get,
            SupportMgmt_GetSites,
            SupportMgmt_GetEntClientMinVersion,

            //TaxCategoryMgmt
            TaxCategoryMgmt_Create,
            TaxCategoryMgmt_Retrieve,
            TaxCategoryMgmt_Update,
            TaxCategoryMgmt_GetAssignedItems,
            TaxCategoryMgmt_GetAvailableItems,

            //TaxesMgmt
            TaxesMgmt_Create,
            TaxesMgmt_Retrieve,
            TaxesMgmt_RetrieveList,
            TaxesMgmt_Update,

            //TaxGroupMgmt
            TaxGroupMgmt_Retrieve,
            TaxGroupMgmt_RetrieveList,
            TaxGroupMgmt_Create,
            TaxGroupMgmt_UpdateList,
            TaxGroupMgmt_Delete,

            //TCPackageMgmt
            TCPackageMgmt_Create,
            TCPackageMgmt_Retrieve,
            TCPackageMgmt_Update,
            TCPackageMgmt_Delete,

            //MenuTemplateMgmt
            TemplateMgmt_Create,
            /// <summary>
            /// The label above reads MenuTemplateMgmt, while the members use TemplateMgmt, and
            /// MenuTemplateMgmt appears in no member name.
            /// </summary>
            TemplateMgmt_RetrieveSelectionList,
            TemplateMgmt_RetrieveDictList,
            TemplateMgmt_RetrieveList,
            TemplateMgmt_Retrieve,
            TemplateMgmt_Update,
            TemplateMgmt_Delete,
            TemplateMgmt_GetAvailableItems,
            TemplateMgmt_GetAssignedItems,

            //TenderMgmt
            TenderMgmt_RetrieveSelectionList,
            TenderMgmt_RetrieveHouseAccounts,
            TenderMgmt_Create,
            TenderMgmt_UpdateTender,
            TenderMgmt_Update,
            TenderMgmt_Retrieve,
            TenderMgmt_ValidLastModified,

            //TestMgmt
            TestMgmt_getApprovedTests,
            TestMgmt_RetrieveByEmp,
            TestMgmt_submitAnswers,

            //TimecardMgmt
            TimecardMgmt_RetrieveTimeCards,
            TimecardMgmt_GetByEmployee,
            TimecardMgmt_UpdatePayPeriod,
            TimecardMgmt_PostPayPeriod,
            TimecardMgmt_UnpostPayPeriod,
            TimecardMgmt_retrieveApprovePayrollConfirmationMessages,
            TimecardMgmt_TimepunchChkr,

            //TinCanMgmt
            TinCanMgmt_getInbound,
            /// <summary>
            /// TinCanMgmt_getOutbound is one greater than TinCanMgmt_getInbound. The group mixes
            /// get, start and stop spellings, and each must be copied exactly.
            /// </summary>
            TinCanMgmt_getOutbound,
            TinCanMgmt_getTime,
            TinCanMgmt_getReceiveStatus,
            TinCanMgmt_getSendStatus,
            TinCanMgmt_startReceiveService,
            TinCanMgmt_stopReceiveService,
            TinCanMgmt_startSendService,
            TinCanMgmt_stopSendService,
            TinCanMgmt_pingSite,
            TinCanMgmt_getSiteControllerRegKeys,
            TinCanMgmt_GetConnectionHistory,
            TinCanMgmt_updateSiteControllerRegKeys,
            TinCanMgmt_getConsoleForSite,
            TinCanMgmt_eodResend,
            TinCanMgmt_eodDataEmail,
            TinCanMgmt_GetSupportPackage,
            TinCanMgmt_pingTinCan,
            TinCanMgmt_getWarningConsole,
            TinCanMgmt_getTinCanConsole,
            TinCanMgmt_startTinCan,
            TinCanMgmt_stopTinCan,
            TinCanMgmt_releaseThrottle,
            TinCanMgmt_reloadSiteInfo,
            TinCanMgmt_reloadSQLJobs,
            TinCanMgmt_GetLastKnownIP,
            TinCanMgmt_GetSiteStatus,

            //TipPayoutMgmt
            TipPayoutMgmt_Create,
            TipPayoutMgmt_CreateTipPayout,
            TipPayoutMgmt_ValidateTipPayPeriod,
            TipPayoutMgmt_Retrieve,
            TipPayoutMgmt_RetrieveByEmp,
            TipPayoutMgmt_Update,
            TipPayoutMgmt_UpdatePayout,
            TipPayoutMgmt_ValidLastModified,

            TrainingMgmt_Create,
            TrainingMgmt_Retrieve,
            TrainingMgmt_Update, 

            UnitsofMeasureMgmt_GetList,
            UnitsofMeasureMgmt_Search,
            UnitsofMeasureMgmt_SaveList,
            UnitsofMeasureMgmt_Create,
            UnitsofMeasureMgmt_Delete,

            /// <summary>
            /// UnitsofMeasureTypesMgmt and UnitsofMeasureMgmt share "UnitsofMeasure", and each
            /// holds its own run of values.
            /// </summary>
            UnitsofMeasureTypesMgmt_Test,
            UnitsofMeasureTypesMgmt_GetList,

            //UserMgmt
            UserMgmt_Create,
            UserMgmt_Retrieve,
            UserMgmt_RetrievebyToken,
            UserMgmt_RetrievebyTokenOrg,
            UserMgmt_RetrievebyEmail,
            UserMgmt_VerifiyEmail,
            UserMgmt_LoginEnterprise,
            UserMgmt_LoginEnterpriseGUAC,
            UserMgmt_LoginStaffSite,
            UserMgmt_DeviceLogin,
            UserMgmt_ForgotPswd,
            UserMgmt_ForgotPswdGUAC,
            UserMgmt_Update,
            UserMgmt_UpdatePassword,
            UserMgmt_VerifyUser,
            UserMgmt_EmailVailidation,
            UserMgmt_EmailVailidationByOrg,
            UserMgmt_GUACCreateUser,
            UserMgmt_GUACRetrievebyTokenOrg,
            UserMgmt_SetGUACAssigments,

            //WaitlistMgmt
            WaitlistMgmt_CreateReason,
            WaitlistMgmt_RetrieveListReason,
            WaitlistMgmt_RetrieveReason,
            WaitlistMgmt_UpdateReasons,

            //BlogCategoryMgmt
            BlogMgmt_BlogCategoryMgmt_Retrieve,

            //BreakDtlMgmt
            BreakMgmt_BreakDtlMgmt_Retrieve,
            /// <summary>
            /// Names from BlogMgmt_BlogCategoryMgmt_Retrieve above onward chain prefixes. Their
            /// values continue from WaitlistMgmt_UpdateReasons and are not placed beside the
            /// earlier groups with the same first part.
            /// </summary>
            BreakMgmt_BreakDtlMgmt_RetrieveAssigned,
            BreakMgmt_BreakDtlMgmt_RestrieveAvailable,
            BreakMgmt_BreakDtlMgmt_Update,

            //BudgetDetailMgmt
            BudgetMgmt_DetailMgmt_Retrieve,
            BudgetMgmt_DetailMgmt_Update,

            //BulletinDtlMgmt
            BulletinBoardMgmt_BulletinBoardDtlMgmt_Retrieve,
            BulletinBoardMgmt_BulletinBoardDtlMgmt_Update,

            //CustDisDtlMgmt
            CustomerDisplayMgmt_CustomerDisplayDtlMgmt_Retrieve,
            CustomerDisplayMgmt_CustomerDisplayDtlMgmt_Update,
            CustomerDisplayMgmt_TypesMgmt_Retrieve,

            //ChecklistQuestionMgmt
            ChecklistMgmt_ChecklistQuestionMgmt_Retrieve,
            /// <summary>
            /// ChecklistMgmt_ChecklistQuestionMgmt_RetrieveTypes is one greater than
            /// ChecklistMgmt_ChecklistQuestionMgmt_Retrieve above.
            /// </summary>
            ChecklistMgmt_ChecklistQuestionMgmt_RetrieveTypes,
            ChecklistMgmt_ChecklistQuestionMgmt_Update,
            ChecklistMgmt_ChecklistQuestionMgmt_ValidLastModified,

            ChecklistMgmt_ChecklistScheduleMgmt_Create,
            ChecklistMgmt_ChecklistScheduleMgmt_Retrieve,
            ChecklistMgmt_ChecklistScheduleMgmt_Update,
            ChecklistMgmt_ChecklistScheduleMgmt_Delete,
            ChecklistMgmt_ChecklistScheduleMgmt_ValidLastModified,

            ChecklistMgmt_ChecklistCompleteMgmt_Create,
            ChecklistMgmt_ChecklistCompleteMgmt_Retrieve,
            ChecklistMgmt_ChecklistCompleteMgmt_RetrieveBySite,

            //APITokenMgmt
            ConceptMgmt_APITokenMgmt_Create,
            ConceptMgmt_APITokenMgmt_CreateGEM2go,
            ConceptMgmt_APITokenMgmt_Retrieve, 

            //CostOfSalesDetailMgmt
            CostOfSalesMgmt_CostOfSalesDetailMgmt_Retrieve,
            CostOfSalesMgmt_CostOfSalesCountComparisonMgmt_Retrieve,
            CostOfSalesMgmt_CostOfSalesCountComparisonMgmt_Get,

            CostOfSalesMgmt_COSHierarchyLinkMgmt_Retrieve,
            CostOfSalesMgmt_COSHierarchyLinkMgmt_Update,

            //CountItemMgmt
            CountMgmt_CountItemMgmt_Retrieve,
            CountMgmt_CountGLAccountMgmt_Retrieve,

            CountMgmt_StorageMgmt_Create,
            CountMgmt_StorageMgmt_Retrieve,
            CountMgmt_StorageMgmt_Update,
            CountMgmt_StorageMgmt_Delete,
            //DashBoardItemMgmt
            DashBoardMgmt_DashBoardItemMgmt_Create,
            DashBoardMgmt_DashBoardItemMgmt_Retrieve,
            DashBoardMgmt_DashBoardItemMgmt_UpdateList,
            DashBoardMgmt_DashBoardItemMgmt_Update,
            DashBoardMgmt_DashBoardItemMgmt_Delete,

            /// <summary>
            /// ManagerCardMgmt_ScheduledEmployeesMgmt_Retrieve shares the ManagerCardMgmt prefix
            /// with ManagerCardMgmt_Retrieve, yet the two lie far apart in value.
            /// </summary>
            ManagerCardMgmt_ScheduledEmployeesMgmt_Retrieve,

            //DeptSalesDetailMgmt
            DepartmentMgmt_DepartmentSalesDtlMgmt_Retrieve,
            DepartmentMgmt_DepartmentSalesDtlMgmt_Update,

            //DestinationGroupMgmt
            DestinationMgmt_DestinationGroupMgmt_Retrieve,

            //EmpStatusMgmt
            EmployeeMgmt_StatusMgmt_Retrieve,
            EmployeeMgmt_StatusMgmt_GetStatusOptions,
            EmployeeMgmt_StatusMgmt_UpdateStatus,

            // FingerprintsMgmt
            EmployeeMgmt_FingerprintsMgmt_Create,
            EmployeeMgmt_FingerprintsMgmt_Retrieve,
            EmployeeMgmt_FingerprintsMgmt_Update,

            //EmployeeJobMgmt
            EmployeeMgmt_EmployeeJobMgmt_Retrieve,
            EmployeeMgmt_EmployeeJobMgmt_RetrieveHistory,
            EmployeeMgmt_EmployeeJobMgmt_RetrieveByPayPeriod,
            EmployeeMgmt_EmployeeJobMgmt_GetEmpJobAssignment,
            EmployeeMgmt_EmployeeJobMgmt_Update,
            EmployeeMgmt_EmployeeJobMgmt_ValidLastModified,
            EmployeeMgmt_EmployeeJobMgmt_DeactivateEmpJob,
            EmployeeMgmt_EmployeeJobMgmt_updatePassword,

            //EmpPayVoucherDetailMgmt
            EmployeeMgmt_VoucherDetailMgmt_Update,

            //EmpCertificationsMgmt
            EmployeeMgmt_EmpCertificationsMgmt_Create,
            EmployeeMgmt_EmpCertificationsMgmt_Update,

            //EthnicityMgmt
            EmployeeMgmt_EthnicityMgmt_Retrieve,

            //I9Mgmt
            EmployeeMgmt_I9Mgmt_RetrieveI9Doc,
            EmployeeMgmt_I9Mgmt_SendI9Email,
            EmployeeMgmt_I9Mgmt_Update, 

            EmployeeMgmt_StaffListMgmt_RetrieveActiveInfoList, 

			EmployeeMgmt_StatstMgmt_RetrieveStats, 
            EmployeeMgmt_StatstMgmt_Retrieve,

            //GLAcctGrpDtlMgmt
            GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Create,
            GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Retrieve,
            GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Update,
            GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Delete, 

            /// <summary>
            /// The middle part GusetDetailMgmt is used exactly as written; any text that must map
            /// to these three members has to spell it the same way.
            /// </summary>
            GuestMgmt_GusetDetailMgmt_Create,
            GuestMgmt_GusetDetailMgmt_Retrieve,
            GuestMgmt_GusetDetailMgmt_Update,

            //hierarchyDefMgmt
            HierarchyMgmt_hierarchyDefMgmt_Retrieve,

            //HierarchyDtlMgmt
            HierarchyMgmt_HierarchyDtlMgmt_Create,
            HierarchyMgmt_HierarchyDtlMgmt_RetrieveNew,
            HierarchyMgmt_HierarchyDtlMgmt_Update,

            //ImagesMgmt EmpCertificate
            ImagesMgmt_EmployeeCertificateImage_Retrieve,
            ImagesMgmt_EmployeeCertificateImage_Update,
            ImagesMgmt_EmployeeCertificateImage_Delete,

            ImagesMgmt_InvoiceImageMgmt_Retrieve,
            ImagesMgmt_InvoiceImageMgmt_SaveInvoice,

            ImagesMgmt_SiteDocumentMgmt_Retrieve,
            ImagesMgmt_SiteDocumentMgmt_DownloadDocument,
            ImagesMgmt_SiteDocumentMgmt_DownloadDoc,
            ImagesMgmt_SiteDocumentMgmt_Delete,

            ImagesMgmt_ReceiptLogoImageMgmt_Retrieve,
            ImagesMgmt_ReceiptLogoImageMgmt_Update,
            ImagesMgmt_ReceiptLogoImageMgmt_Delete,
            //ChowlyItemMgmt
            ChowlyMgmt_ChowlySectionMgmt_Create,
            ChowlyMgmt_ChowlySectionMgmt_Retrieve,
            ChowlyMgmt_ChowlySectionMgmt_Update,
            ChowlyMgmt_ChowlySectionMgmt_Delete,
            ChowlyMgmt_ChowlySectionMgmt_ValidLastModified,

            ChowlyMgmt_ChowlySubSectionMgmt_Create,
            ChowlyMgmt_ChowlySubSectionMgmt_Update,
            ChowlyMgmt_ChowlySubSectionMgmt_Delete,
            ChowlyMgmt_ChowlySubSectionMgmt_ValidLastModified,

            ChowlyMgmt_ChowlyItemMgmt_Create,
            ChowlyMgmt_ChowlyItemMgmt_Retrieve,

            /// <summary>
            /// InventoryItemMgmt_CostAdjustmentItemMgmt_Update is a one-member chained group,
            /// separate from InventoryItemMgmt_NewCostAdjustmentChange earlier.
            /// </summary>
            InventoryItemMgmt_CostAdjustmentItemMgmt_Update, 

            // PrepPullGroupsMgmt
            InventoryItemMgmt_PrepPullGroupsMgmt_retrieve,

            //InventoryTransferDetailMgmt
            InventoryTransferMgmt_InventoryTransferDetailMgmt_Retrieve,

            //POSLVLMgmt
            JobMgmt_POSLVLMgmt_Create,
            /// <summary>
            /// JobMgmt_POSLVLMgmt_Retrieve follows JobMgmt_POSLVLMgmt_Create. The sub-names after
            /// this one each form short runs under the same JobMgmt first part.
            /// </summary>
            JobMgmt_POSLVLMgmt_Retrieve,

            JobMgmt_POSSecurityTypeMgmt_Retrieve,
            JobMgmt_ExpierenceLevelsMgmt_Retrieve,

            JobMgmt_PayRulesMgmt_Retrieve,
            JobMgmt_PayRulesMgmt_RetrieveBySite,
            JobMgmt_PayRulesMgmt_RetrievePRCount,
            JobMgmt_PayRulesMgmt_Create,

            JobMgmt_JobDetailMgmt_Create,
            JobMgmt_JobDetailMgmt_Retrieve,
            JobMgmt_JobDetailMgmt_RetrieveAvailableJobs,
            JobMgmt_JobDetailMgmt_Update,
            JobMgmt_JobDetailMgmt_Delete,

            JobMgmt_OverTimeMgmt_Retrieve,
            JobMgmt_OverTimeMgmt_RetreiveJobOTbySite,
            JobMgmt_OverTimeMgmt_Create,
            JobMgmt_OverTimeMgmt_Update,

            //KDSGroupDtlMgmt/Step
            KDSGroupMgmt_KDSGroupDtlMgmt_Create,
            /// <summary>
            /// The KDSGroupDtlMgmt members end with both KDSGroupMgmt_KDSGroupDtlMgmt_Delete and
            /// KDSGroupMgmt_KDSGroupDtlMgmt_DeleteStep, which are consecutive values.
            /// </summary>
            KDSGroupMgmt_KDSGroupDtlMgmt_Retrieve,
            KDSGroupMgmt_KDSGroupDtlMgmt_Update,
            KDSGroupMgmt_KDSGroupDtlMgmt_Delete,
            KDSGroupMgmt_KDSGroupDtlMgmt_DeleteStep,

            //KDSStationMgmt
            KDSGroupMgmt_KDSStationMgmt_Create,
            KDSGroupMgmt_KDSStationMgmt_Retrieve,
            KDSGroupMgmt_KDSStationMgmt_Update,
            KDSGroupMgmt_KDSStationMgmt_UpdateList,
            KDSGroupMgmt_KDSStationMgmt_Delete, 
            KDSGroupMgmt_KDSStationMgmt_ChkSteps,
            KDSGroupMgmt_KDSStationMgmt_ChkKDSViews,

            //KDSItemDtlMgmt
            KDSItemMgmt_KDSItemDtlMgmt_Retrieve, 
            /// <summary>
            /// KDSItemMgmt_KDSItemDtlMgmt_Update follows KDSItemMgmt_KDSItemDtlMgmt_Retrieve; the
            /// group ends with Delete.
            /// </summary>
            KDSItemMgmt_KDSItemDtlMgmt_Update, 
            KDSItemMgmt_KDSItemDtlMgmt_Delete,

            //ManagerLogCategorieMgmt
            ManagerLogsMgmt_ManagerLogCategorieMgmt_Create,
            ManagerLogsMgmt_ManagerLogCategorieMgmt_Retrieve,
            ManagerLogsMgmt_ManagerLogCategorieMgmt_Update,
            ManagerLogsMgmt_ManagerLogCategorieMgmt_UpdateCategory,
            ManagerLogsMgmt_ReadConfirmationMgmt_Create,
            ManagerLogsMgmt_ReadConfirmationMgmt_Retrieve,

            //MIAvilabilityMgmt
            MenuItemMgmt_MIAvailabilityMgmt_Create,
            MenuItemMgmt_MIAvailabilityMgmt_Retrieve,
            MenuItemMgmt_MIAvailabilityMgmt_Update,
            MenuItemMgmt_MIAvailabilityMgmt_Delete,
            MenuItemMgmt_MIAvailabilityMgmt_ValidLastModified,

            //OfferDetailMgmt
            OfferMgmt_OfferDetailMgmt_Create,
            OfferMgmt_OfferDetailMgmt_Update,
            OfferMgmt_OfferDetailMgmt_Delete,
            //OrgSalesLinkMgmt
            OrganizationMgmt_OrgSalesLinkMgmt_Create,
            /// <summary>
            /// OrganizationMgmt_OrgSalesLinkMgmt_Retrieve is one greater than
            /// OrganizationMgmt_OrgSalesLinkMgmt_Create, and the DayPartsMgmt run follows.
            /// </summary>
            OrganizationMgmt_OrgSalesLinkMgmt_Retrieve,
            OrganizationMgmt_OrgSalesLinkMgmt_Update,
            OrganizationMgmt_OrgSalesLinkMgmt_Delete,

            OrganizationMgmt_DayPartsMgmt_Create,
            OrganizationMgmt_DayPartsMgmt_retrieve,
            OrganizationMgmt_DayPartsMgmt_UpdateDayPart,
            OrganizationMgmt_DayPartsMgmt_Update,
            OrganizationMgmt_DayPartsMgmt_Delete,

            OrganizationMgmt_OrgRecRqmntsMgmt_retrieve,


            //FieldMgmt
            PaycardMgmt_FieldMgmt_Retrieve,
            PaycardMgmt_FieldMgmt_Update,

            //PnlDetailMgmt
            PnlMgmt_PnlDetailMgmt_Retrieve,
            PnlMgmt_PnlDetailMgmt_RetrieveAvailable,

            //PnlGrpDetailMgmt
            PnlGroupMgmt_PnlGrpDtlMgmt_Retrieve,

            //POSPrinterRouteAppendMgmt
            POSPrinterRouteMgmt_POSPrinterRouteAppendMgmt_Retrieve,
            POSPrinterRouteMgmt_POSPrinterRouteAppendMgmt_Update,
            POSPrinterRouteMgmt_POSPrinterRouteAppendMgmt_ValidLastModified,

            //PrepPullDetailMgmt
            PrepPullMgmt_PrepPullDetailMgmt_Retrieve,
            /// <summary>
            /// PrepPullMgmt_PrepPullCategoryMgmt_Create comes straight after the PrepPullDetailMgmt
            /// member with no label between.
            /// </summary>
            PrepPullMgmt_PrepPullCategoryMgmt_Create,
            PrepPullMgmt_PrepPullCategoryMgmt_Retrieve,

            //PrepPullSheetDetailMgmt
            PrepPullSheetMgmt_PrepPullSheetDetailMgmt_Retrieve,

            //COMCateoryMgmt
            PreShiftCommunicationMgmt_ComCategoryMgmt_Create,
            PreShiftCommunicationMgmt_ComCategoryMgmt_Retrieve,
            PreShiftCommunicationMgmt_ComCategoryMgmt_Update,
            PreShiftCommunicationMgmt_ComCategoryMgmt_UpdateComCategory,

            //PriceEventDetailMgmt
            PriceEventMgmt_PriceEventDetailMgmt_retrieve,
            /// <summary>
            /// The PriceEventDestinationMgmt members follow
            /// PriceEventMgmt_PriceEventDetailMgmt_retrieve, which keeps a lowercase r.
            /// </summary>
            PriceEventMgmt_PriceEventDestinationMgmt_GetAssignedList,
            PriceEventMgmt_PriceEventDestinationMgmt_GetAvailableList,
            PriceEventMgmt_PriceEventDestinationMgmt_Update,

            PriceGroupMgmt_PriceGroupDetailMgmt_RetrieveByOrg,
            PriceGroupMgmt_PriceGroupDetailMgmt_UpdateList,
            PriceGroupMgmt_PriceGroupDetailMgmt_Update,

            PriceRuleMgmt_PRPriceTierMgmt_RetrieveAssignedTiers,

            //PromoGiveawayManagementDetail
            PromoGiveawayMgmt_DeatilMgmt_Retrieve,

            PromoGiveawayMgmt_TypeMgmt_Create,
            PromoGiveawayMgmt_TypeMgmt_Retrieve,
            PromoGiveawayMgmt_TypeMgmt_Update,
            PromoGiveawayMgmt_TypeMgmt_UpdateType,

            //PODetailItemMgmt
            PurchaseOrderMgmt_PODetailItemMgmt_Retrieve,

            //ReasonTypeMgmt
            ReasonMgmt_ReasonTypeMgmt_RetrieveByOrg,
            ReasonMgmt_ReasonTypeMgmt_Retrieve,
            ReasonMgmt_ReasonTypeMgmt_UpdateVoidReasonType,

            //GLDetailMgmt
            ReceiveMgmt_GLDetailMgmt_Retrieve,
            /// <summary>
            /// ReceiveMgmt_GLDetailMgmt_RetrieveXMLGLDetail is one greater than
            /// ReceiveMgmt_GLDetailMgmt_Retrieve.
            /// </summary>
            ReceiveMgmt_GLDetailMgmt_RetrieveXMLGLDetail,
            //ReceiveItemDetailMgmt
            ReceiveMgmt_ReceiveItemDetailMgmt_Retrieve,

            RecipeMgmt_RecipeCategoryMgmt_Create,
            RecipeMgmt_RecipeCategoryMgmt_Update,

            ReportMgmt_ReportParameterMgmt_RetrieveEligibleARParams,

            //ReservationDetailMgmt
            ReservationBookMgmt_DetailMgmt_Create,
            ReservationBookMgmt_DetailMgmt_CreateList,
            ReservationBookMgmt_DetailMgmt_Retrieve,
            ReservationBookMgmt_DetailMgmt_UpdateList,
            ReservationBookMgmt_DetailMgmt_Update,
            ReservationBookMgmt_DetailMgmt_Delete,
            ReservationBookMgmt_DetailMgmt_ValidateLastModified,

            //ReviewDetailMgmt
            ReviewMgmt_ReviewDetailMgmt_Retrieve,

            //ScheduleDetailMgmt
            ScheduleMgmt_ScheduleDetailMgmt_GetByEmployee,
            /// <summary>
            /// ScheduleMgmt_ScheduleDetailMgmt_Create is one greater than
            /// ScheduleMgmt_ScheduleDetailMgmt_GetByEmployee, and the run continues through
            /// ValidLastModified.
            /// </summary>
            ScheduleMgmt_ScheduleDetailMgmt_Create,
            ScheduleMgmt_ScheduleDetailMgmt_CheckCreateShift,
            ScheduleMgmt_ScheduleDetailMgmt_ValidatePostModifiedShiftDetail,
            ScheduleMgmt_ScheduleDetailMgmt_ValidateExistsShiftDetail,
            ScheduleMgmt_ScheduleDetailMgmt_RetrieveScheduleByDay,
            ScheduleMgmt_ScheduleDetailMgmt_RetrieveScheduleByDayForSchedule,
            ScheduleMgmt_ScheduleDetailMgmt_UpdateSchedulDetail,
            ScheduleMgmt_ScheduleDetailMgmt_Update,
            ScheduleMgmt_ScheduleDetailMgmt_Delete,
            ScheduleMgmt_ScheduleDetailMgmt_ValidLastModified,

            //ScheduleShiftMgmt
            ScheduleMgmt_ShiftMgmt_Create, 
            ScheduleMgmt_ShiftMgmt_Retrieve,
            ScheduleMgmt_ShiftMgmt_RetrievebyOrg,
            ScheduleMgmt_ShiftMgmt_UpdateScheduleShift,
            ScheduleMgmt_ShiftMgmt_UpdateShift,
            ScheduleMgmt_ShiftMgmt_Update,
            ScheduleMgmt_ScheduleShiftMgmt_Delete,

            //ScheduleRequestMgmt
            ScheduleMgmt_ScheduleRequestMgmt_RetrieveAll,
            ScheduleMgmt_ScheduleRequestMgmt_UpdateScheduleRequest,
            ScheduleMgmt_ScheduleRequestMgmt_CopyScheduleRequest,

            //ShiftSwapMgmt

            ScheduleMgmt_ShiftSwapMgmt_CreateRelease,
            /// <summary>
            /// The blank line after the ShiftSwapMgmt label adds no value.
            /// ScheduleMgmt_ShiftSwapMgmt_CreateReleaseForAll is one greater than CreateRelease.
            /// </summary>
            ScheduleMgmt_ShiftSwapMgmt_CreateReleaseForAll,
            ScheduleMgmt_ShiftSwapMgmt_RetrieveAvailableEmployees,
            ScheduleMgmt_ShiftSwapMgmt_RetrieveEmpPendingRelease,
            ScheduleMgmt_ShiftSwapMgmt_GetReleaseByEmployee,
            ScheduleMgmt_ShiftSwapMgmt_RetrieveAvailableReleases,
            ScheduleMgmt_ShiftSwapMgmt_RetrieveShiftReleasesBySite,
            ScheduleMgmt_ShiftSwapMgmt_RetreiveBySite,
            ScheduleMgmt_ShiftSwapMgmt_UpdateShiftRelease,
            ScheduleMgmt_ShiftSwapMgmt_UpdateRelease,
            ScheduleMgmt_ShiftSwapMgmt_Delete,
            ScheduleMgmt_ShiftSwapMgmt_DeleteRelease,
            ScheduleMgmt_ShiftSwapMgmt_Reopen,
            ScheduleMgmt_ShiftSwapMgmt_VerifiyApprove,
            ScheduleMgmt_ShiftSwapMgmt_ApproveRelease,
            ScheduleMgmt_ShiftSwapMgmt_DenyRelease,
            ScheduleMgmt_ShiftSwapMgmt_ReopenRelease,
            ScheduleMgmt_ShiftSwapMgmt_validateSwap,
            ScheduleMgmt_ShiftSwapMgmt_ReleaseTermEmpShifts,

            //CompSalesMgmt
            ScheduleMgmt_CompSalesMgmt_Retrieve,
            ScheduleMgmt_CompSalesMgmt_Update,
            ScheduleMgmt_CompSalesMgmt_UpdateCompSales,
            ScheduleMgmt_CompSalesMgmt_UpdateExisting,
            ScheduleMgmt_CompSalesMgmt_ValidLastModified,

            //PostDetailMgmt
            ScheduleMgmt_PostDetailMgmt_Get,
            ScheduleMgmt_PostDetailMgmt_Update,
            ScheduleMgmt_PostDetailMgmt_ValidLastModified, 

            /// <summary>
            /// ScheduleSettingsMgmt_ScheduleJobSettingMgmt_Update has its own middle part and
            /// precedes the LaborModel members that share its first part.
            /// </summary>
            ScheduleSettingsMgmt_ScheduleJobSettingMgmt_Update,

            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecast,
            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecastWeek,
            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecastWeekHistorical,
            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_UpdateLaborModel,
            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborModelActualWorked,
            ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborModelActualSchedule, 

            ScheduleSettingsMgmt_LaborModelTimeParMgmt_Retrieve,
            ScheduleSettingsMgmt_LaborModelTimeParMgmt_UpdateLaborModPar,
            ScheduleSettingsMgmt_LaborModelTimeParMgmt_Delete,


            //SiteFieldMgmt
            SiteMgmt_SiteFieldMgmt_Create,
            /// <summary>
            /// SiteMgmt_SiteFieldMgmt_Retrieve is one greater than SiteMgmt_SiteFieldMgmt_Create.
            /// The same two leading parts return in four-part names at the end.
            /// </summary>
            SiteMgmt_SiteFieldMgmt_Retrieve,
            SiteMgmt_SiteFieldMgmt_RetrievebySite,
            SiteMgmt_SiteFieldMgmt_UpdateSiteField,
            SiteMgmt_SiteFieldMgmt_Update,

            //TipShareDtlMgmt
            TipShareMgmt_DtlMgmt_Create,
            TipShareMgmt_DtlMgmt_Retrieve,
            TipShareMgmt_DtlMgmt_Delete,
            //TipShareCalculationMgmt
            TipShareMgmt_TipSharCalculationMgmt_Get,

            SiteMenuMgmt_SiteMenuItemMgmt_Retrieve,
            SiteMenuMgmt_SiteMenuItemMgmt_Update,

            /// <summary>
            /// TaxesMgmt_TaxDetailMgmt_Update and the TaxPresentationMgmt members have no label
            /// between them and continue the count.
            /// </summary>
            TaxesMgmt_TaxDetailMgmt_Update,
            TaxesMgmt_TaxPresentationMgmt_Create, 
            TaxesMgmt_TaxPresentationMgmt_Retrieve, 
            TaxesMgmt_TaxPresentationMgmt_Update, 

            //CommadMgmt
            TCPackageMgmt_CommadsMgmt_Retrieve,

            //PFilesMgmt
            TCPackageMgmt_PFilesMgmt_Upload,
            TCPackageMgmt_PFilesMgmt_Delete,
            TCPackageMgmt_StepsMgmt_Create,

            //TenderGroupMgmt
            TenderMgmt_SrvChargeMgmt_RetrieveAvailableSvc, 
            /// <summary>
            /// TenderMgmt_TenderGroupMgmt_Retrieve is one greater than
            /// TenderMgmt_SrvChargeMgmt_RetrieveAvailableSvc, which sits under the TenderGroupMgmt
            /// label with a different middle part.
            /// </summary>
            TenderMgmt_TenderGroupMgmt_Retrieve,
            TenderMgmt_TenderCurrencyMgmt_Retrieve,

            TenderMgmt_TenderButtonMgmt_Create,
            TenderMgmt_TenderButtonMgmt_Retrieve,
            TenderMgmt_TenderButtonMgmt_RetrieveTenderButton,
            TenderMgmt_TenderButtonMgmt_UpdateTenderButton,
            TenderMgmt_TenderButtonMgmt_Update,
            TenderMgmt_TenderButtonMgmt_ValidLastModified,
            TenderMgmt_TenderButtonMgmt_Sort,
            //TenderTipFeeDeatailMgmt
            TenderMgmt_TenderTipFeeMgmt_Retrieve,
            TenderMgmt_TenderTipFeeMgmt_UpdateFees,
            TenderMgmt_TenderTipFeeMgmt_Update,
            TenderMgmt_TenderTipFeeMgmt_ValidLastModified,
            //TenderBinRangeMgmt
            TenderMgmt_BinRangeMgmt_Create,
            /// <summary>
            /// TenderMgmt_BinRangeMgmt_Retrieve follows Create, and UpdateBin and Update below are
            /// separate consecutive members.
            /// </summary>
            TenderMgmt_BinRangeMgmt_Retrieve,
            TenderMgmt_BinRangeMgmt_UpdateBin,
            TenderMgmt_BinRangeMgmt_Update,
            TenderMgmt_BinRangeMgmt_Delete,
            TenderMgmt_BinRangeMgmt_ValidLastModified,

            //TimeCardShiftMgmt
            TimecardMgmt_TimeCardShifMgmt_Create,
            TimecardMgmt_TimeCardShifMgmt_Update,
            TimecardMgmt_TimeCardShifMgmt_Delete,
            TimecardMgmt_TimeCardShifMgmt_ValidateShift, 

            //PayPeriodsMgmt
            TimecardMgmt_PayPeriodsMgmt_Create,
            /// <summary>
            /// TimecardMgmt_PayPeriodsMgmt_CheckPosted is one greater than
            /// TimecardMgmt_PayPeriodsMgmt_Create. RetrievePayPeriodTypes and RetrieveTypes below
            /// are separate members.
            /// </summary>
            TimecardMgmt_PayPeriodsMgmt_CheckPosted,
            TimecardMgmt_PayPeriodsMgmt_RetrievePayPeriodTypes,
            TimecardMgmt_PayPeriodsMgmt_RetrieveTypes,
            TimecardMgmt_PayPeriodsMgmt_RetrieveDtl,
            TimecardMgmt_PayPeriodsMgmt_CreateDtl,
            TimecardMgmt_PayPeriodsMgmt_UpdateDtl,
            TimecardMgmt_PayPeriodsMgmt_DeleteDtl,
            TimecardMgmt_PayPeriodsMgmt_Retrieve,
            TimecardMgmt_PayPeriodsMgmt_ValidLastModified,
            TimecardMgmt_PayPeriodsMgmt_GetLastModifiedDate,

            //TCBreakMgmt
            TimecardMgmt_TCBreakMgmt_Create,
            TimecardMgmt_TCBreakMgmt_CreateBreak,
            TimecardMgmt_TCBreakMgmt_Retrieve,
            TimecardMgmt_TCBreakMgmt_UpdateBreak,
            TimecardMgmt_TCBreakMgmt_Update,
            TimecardMgmt_TCBreakMgmt_Delete,
            TimecardMgmt_TCBreakMgmt_ValidateBreak,

            //DeclareTipsMgmt 
            TimecardMgmt_DeclareTipsMgmt_CreateTipDeclared,
            /// <summary>
            /// The DeclareTipsMgmt group has both TipDeclared-suffixed members and plain Create,
            /// Retrieve and Update members, each its own value.
            /// </summary>
            TimecardMgmt_DeclareTipsMgmt_RetrieveTipDeclared,
            TimecardMgmt_DeclareTipsMgmt_UpdateTipDeclared,
            TimecardMgmt_DeclareTipsMgmt_Create,
            TimecardMgmt_DeclareTipsMgmt_Retrieve,
            TimecardMgmt_DeclareTipsMgmt_Update,
            TimecardMgmt_DeclareTipsMgmt_ValidateTipDeclare,

            //TimeCardReasonMgmt
            TimecardMgmt_TimeCardReasonMgmt_Create,
            TimecardMgmt_TimeCardReasonMgmt_Retrieve,
            TimecardMgmt_TimeCardReasonMgmt_Update,

            //PayoutTypeMgmt
            TipPayoutMgmt_PayoutTypeMgmt_RetrieveList,

            /// <summary>
            /// The UserDtlMgmt and UserOrgsMgmt members share the UserMgmt first part and follow
            /// TipPayoutMgmt_PayoutTypeMgmt_RetrieveList without a label.
            /// </summary>
            UserMgmt_UserDtlMgmt_Create,
            UserMgmt_UserDtlMgmt_Retrieve,
            UserMgmt_UserDtlMgmt_RetrieveByOrg,
            UserMgmt_UserDtlMgmt_Update,
            UserMgmt_UserOrgsMgmt_Retrieve,

            //ReasonDetailMgmt
            WaitlistMgmt_ReasonDtlMgmt_Retrieve,
            //occasionMgmt
            WaitlistMgmt_OccasionMgmt_Create,
            WaitlistMgmt_OccasionMgmt_Retrieve,
            WaitlistMgmt_OccasionMgmt_RetrieveBySite,
            WaitlistMgmt_OccasionMgmt_RetrieveAssignment,
            WaitlistMgmt_OccasionMgmt_Update,


            /// <summary>
            /// Names here have four parts:
            /// "ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Retrieve".Split('_') gives four pieces,
            /// the last of which is the action.
            /// </summary>
            ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Retrieve,
            ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Update,
            ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_ValidLastModified,

            EmployeeMgmt_StatusMgmt_ReasonMgmt_Create,
            EmployeeMgmt_StatusMgmt_ReasonMgmt_Retrieve,
            EmployeeMgmt_StatusMgmt_ReasonMgmt_Update,



            /// <summary>
            /// ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Retrieve starts a seven-member
            /// four-part run that lies far from the three-part ScheduleRequestMgmt members.
            /// </summary>
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Retrieve,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_UpdateDefaultRequests,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Delete,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_RetrieveByDOW,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_UpdateDefaultRequestsByDOW,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Create,
            ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Update,

            /// <summary>
            /// The last two members are four-part names under SiteMgmt_SiteFieldMgmt. Any member
            /// appended after them takes the next integer and leaves earlier values unchanged.
            /// </summary>
            SiteMgmt_SiteFieldMgmt_SiteFieldDetailMgmt_Retrieve,
            /// <summary>
            /// The trailing comma after the final member is legal in C#, so a new member can be
            /// added on the next line without editing this one.
            /// </summary>
            SiteMgmt_SiteFieldMgmt_SiteFieldDetailMgmt_Update,

        }
    }
}
