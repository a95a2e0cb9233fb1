/*
 * Maps action keys such as "AlertMgmt_Create" to short human-readable progress text, and returns
 * the key itself when it has no entry. One static Dictionary holds every pair. Init builds that
 * dictionary from scratch, and Get builds it on first use if the field is still null, then answers
 * every lookup from it. The table is shared across the process, so after the first Get all callers
 * see the same entries until Init is called again. Keys are matched whole and case-sensitively;
 * the input is never split, trimmed or normalised.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    /// <summary>
    /// A static holder with no instances. Its only state is the dictionary field, so before the
    /// first lookup the only requirement is that Get or Init has filled that field.
    /// </summary>
    public static class CrudActionLoadingMessage
    {
        /// <summary>
        /// Stays null until Init runs, and Get tests for null to decide whether to build the table.
        /// Setting it back to null therefore makes the next Get rebuild it. It is created with the
        /// default string comparer, which is ordinal and case-sensitive, so "X_Update" and
        /// "X_update" count as two different keys.
        /// </summary>
        private static Dictionary<string, string> loadingMsgText;

        /// <summary>
        /// Each call replaces the field with a newly filled dictionary and drops the old one, so
        /// calling Init twice does not clash on keys from the first call. Within a single call,
        /// Dictionary.Add throws ArgumentException on a key that is already present. Every key
        /// string below must therefore appear only once, and a new entry needs a key that no
        /// existing line uses.
        /// </summary>
        public static void Init()
        {
            // The field is assigned before any Add runs. If an Add throws, the field is left
            // holding the entries added so far. Get then sees a non-null field, does not call Init
            // again, and any key after the failing line falls back to being returned as-is.
            loadingMsgText = new Dictionary<string, string>();
            // Get("AlertMgmt_Create") finds this key and returns "Creating Alert".
            // "AlertMgmt_Update" and "POSAtlertMgmt_Update" are separate keys that happen to share
            // "Saving Alert". Values may repeat freely; only keys must be unique.
            loadingMsgText.Add("AlertMgmt_Create", "Creating Alert");
            loadingMsgText.Add("AlertMgmt_Retrieve", "Getting Alert");
            loadingMsgText.Add("AlertMgmt_Update", "Saving Alert");
            loadingMsgText.Add("AlertMgmt_Delete", "Deleting Alert");
            loadingMsgText.Add("POSAtlertMgmt_Retrieve", "Getting Alerts");
            loadingMsgText.Add("POSAtlertMgmt_Update", "Saving Alert");
            loadingMsgText.Add("POSAtlertMgmt_RetrieveApproval", "Getting Alert Info");
            loadingMsgText.Add("POSAtlertMgmt_UpdateApproval", "Saving Approval");
            loadingMsgText.Add("AlertTypes_Retrieve", "Getting Types");

            // Five assignment keys map to two messages. UpdateAssignments and AddAssignments both
            // give "Saving Assignments", and the three retrieval keys, including
            // RetrieveOrgAssignment and RetrieveMenuItemAssignment, all give "Getting
            // Assignments". Get's result alone cannot tell which of these calls was made.
            loadingMsgText.Add("AssignmentMgmt_UpdateAssignments", "Saving Assignments");
            loadingMsgText.Add("AssignmentMgmt_AddAssignments", "Saving Assignments");
            loadingMsgText.Add("AssignmentMgmt_GetAssignments", "Getting Assignments");
            loadingMsgText.Add("AssignmentMgmt_RetrieveOrgAssignment", "Getting Assignments");
            loadingMsgText.Add("AssignmentMgmt_RetrieveMenuItemAssignment", "Getting Assignments");

            // Casing is part of the match. "AutoReportMgmt_retreiveEligibleReports" matches only
            // with the lower-case r shown here. The same name with an upper-case R has no entry,
            // so Get returns that input unchanged.
            loadingMsgText.Add("AutoReportMgmt_Create", "Saving Auto Report");
            loadingMsgText.Add("AutoReportMgmt_Retrieve", "Retrieving Auto Reports");
            loadingMsgText.Add("AutoReportMgmt_Delete", "Deleting Auto Reports");
            loadingMsgText.Add("AutoReportMgmt_retreiveEligibleReports", "Retrieving Reports");
            loadingMsgText.Add("AutoReportMgmt_UpdateList", "Saving Auto Reports");

            // Get("BlogMgmt_Retrieve") returns "Getting Blogs". The blog category key, which
            // carries an extra middle segment, is added in the nested block further down. Where an
            // Add call sits in this method has no effect on lookup.
            loadingMsgText.Add("BlogMgmt_GetByEmployee", "Getting Employees");
            loadingMsgText.Add("BlogMgmt_GetAlertBlogs", "Getting Alerts");
            loadingMsgText.Add("BlogMgmt_ConfirmBlogAlert", "Retrieving Alerts");
            loadingMsgText.Add("BlogMgmt_Create", "Saving Blog");
            loadingMsgText.Add("BlogMgmt_Retrieve", "Getting Blogs");
            loadingMsgText.Add("BlogMgmt_Delete", "Deleting Blogs");

            // Retrieve and RetrieveByID both give "Getting Break", and RetrieveList and
            // RetrieveAvailableTCBrk both give "Retrieving Breaks". Break detail keys, which carry
            // a BreakDtlMgmt segment, are in the nested block.
            loadingMsgText.Add("BreakMgmt_Create", "Saving Blogs");
            loadingMsgText.Add("BreakMgmt_RetrieveList", "Retrieving Breaks");
            loadingMsgText.Add("BreakMgmt_Retrieve", "Getting Break");
            loadingMsgText.Add("BreakMgmt_RetrieveByID", "Getting Break");
            loadingMsgText.Add("BreakMgmt_RetrieveAvailableTCBrk", "Retrieving Breaks");
            loadingMsgText.Add("BreakMgmt_Update", "Saving Breaks");

            // The AssumptionMgmt keys that follow the budget keys are grouped here only for
            // layout; a key's position in Init does not affect lookup. For example,
            // Get("AssumptionMgmt_Update") returns "Saving Assumptions".
            loadingMsgText.Add("BudgetMgmt_Create", "Saving Budget");
            loadingMsgText.Add("BudgetMgmt_Retrieve", "Retrieving Budget");
            loadingMsgText.Add("BudgetMgmt_Update", "Saving Budget");
            loadingMsgText.Add("BudgetMgmt_Delete", "Deleting Budget");
            loadingMsgText.Add("AssumptionMgmt_Retrieve", "Getting Categories");
            loadingMsgText.Add("AssumptionMgmt_Update", "Saving Assumptions");

            // Create and Update share "Saving Bulletin Board". "BulletinBoardMgmt_GetPOSFonts" is
            // separate from the later "POSMenuScreenSetMgmt_GetPOSFonts": the first gives "Getting
            // Fonts" and the second gives "Getting POS Fonts".
            loadingMsgText.Add("BulletinBoardMgmt_Create", "Saving Bulletin Board");
            loadingMsgText.Add("BulletinBoardMgmt_Retrieve", "Getting Bulletin Board");
            loadingMsgText.Add("BulletinBoardMgmt_Update", "Saving Bulletin Board");
            loadingMsgText.Add("BulletinBoardMgmt_Delete", "Deleting Bulletin Board");
            loadingMsgText.Add("BulletinBoardMgmt_GetPOSFonts", "Getting Fonts");

            // These keys are unrelated to the POSCustomerDisplayMgmt keys further down. Matching
            // is on the whole string, so a leading "POS" makes a different key, not a variant of
            // this one.
            loadingMsgText.Add("CustomerDisplayMgmt_Create", "Saving Customer Display");
            loadingMsgText.Add("CustomerDisplayMgmt_Retrieve", "Getting Customer Display");
            loadingMsgText.Add("CustomerDisplayMgmt_Update", "Saving Customer Display");
            loadingMsgText.Add("CustomerDisplayMgmt_Delete", "Deleting Customer Display");

            // Create and Update share "Saving Certificate", while RetrieveDetail has its own text,
            // "Getting Certificate Detail". That lets a caller's display tell the detail fetch
            // apart from the plain Retrieve.
            loadingMsgText.Add("CertificateMgmt_Create", "Saving Certificate");
            loadingMsgText.Add("CertificateMgmt_Retrieve", "Getting Certificate");
            loadingMsgText.Add("CertificateMgmt_RetrieveDetail", "Getting Certificate Detail");
            loadingMsgText.Add("CertificateMgmt_Update", "Saving Certificate");
            loadingMsgText.Add("CertificateMgmt_Delete", "Deleting Certificate");

            // Some checklist keys have three or four underscore-separated parts, such as
            // "ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Retrieve". Get treats the whole string
            // as one key, so that key returns "Getting Question Details", while
            // "ChecklistMgmt_Retrieve" is an unrelated entry that returns "Getting Checklist". A
            // shorter prefix is never tried as a fallback.
            loadingMsgText.Add("ChecklistMgmt_Retrieve", "Getting Checklist");
            loadingMsgText.Add("ChecklistMgmt_RetrieveBySiteID", "Getting Checklist");
            loadingMsgText.Add("ChecklistMgmt_Create", "Saving Checklist");
            loadingMsgText.Add("ChecklistMgmt_Update", "Saving Checklist");
            loadingMsgText.Add("ChecklistMgmt_ChecklistQuestionMgmt_Retrieve", "Getting Questions");
            loadingMsgText.Add("ChecklistMgmt_ChecklistQuestionMgmt_Update", "Saving Questions");
            loadingMsgText.Add("ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Retrieve", "Getting Question Details");
            loadingMsgText.Add("ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Update", "Saving Question Details");
            loadingMsgText.Add("ChecklistMgmt_ChecklistScheduleMgmt_Retrieve", "Getting Schedules");
            loadingMsgText.Add("ChecklistMgmt_ChecklistScheduleMgmt_Create", "Saving Schedules");
            loadingMsgText.Add("ChecklistMgmt_ChecklistScheduleMgmt_Update", "Saving Schedules");
            loadingMsgText.Add("ChecklistMgmt_ChecklistScheduleMgmt_Delete", "Deleting Schedules");

            // "CheckMgmt_Retrieve" and "CheckMgmt_retrieveCheck" are different keys that both
            // return "Getting Check". The lower-case method names here (retrieveCheck, getChkKey,
            // getChkPaymentVoucher) match only when the caller uses that exact casing.
            loadingMsgText.Add("CheckMgmt_Retrieve", "Getting Check");
            loadingMsgText.Add("CheckMgmt_CheckSearch", "Getting Checks");
            loadingMsgText.Add("CheckMgmt_GetCheckDetails", "Getting Check Details");
            loadingMsgText.Add("CheckMgmt_GetCheckEmployee", "Getting Check Employee");
            loadingMsgText.Add("CheckMgmt_GetListofChecks", "Getting List of Checks");
            loadingMsgText.Add("CheckMgmt_retrieveCheck", "Getting Check");
            loadingMsgText.Add("CheckMgmt_getChkKey", "Getting Check Key");
            loadingMsgText.Add("CheckMgmt_getChkPaymentVoucher", "Getting Check Payment Voucher");

            // Create and Update both give "Saving Combo". "ComboMgmt_GetList" here and
            // "ComboSectionMgmt_GetList" below are distinct keys that both return "Getting Combo
            // List".
            loadingMsgText.Add("ComboMgmt_GetList", "Getting Combo List");
            loadingMsgText.Add("ComboMgmt_GetSections", "Getting Combo Sections");
            loadingMsgText.Add("ComboMgmt_GetComboCanidates", "Getting Combo Candidates");
            loadingMsgText.Add("ComboMgmt_Create", "Saving Combo");
            loadingMsgText.Add("ComboMgmt_Update", "Saving Combo");
            loadingMsgText.Add("ComboMgmt_Delete", "Deleting Combo");

            // DeleteSectionChk has its own text, "Checking Combo Section Delete", which differs
            // from Delete's "Deleting Combo Section", so the result shows which of the two calls
            // ran. The combo section item keys are in the nested block.
            loadingMsgText.Add("ComboSectionMgmt_GetList", "Getting Combo List");
            loadingMsgText.Add("ComboSectionMgmt_GetSectionItems", "Getting Combo Section Items");
            loadingMsgText.Add("ComboSectionMgmt_GetSectionMICanidates", "Getting Section Menu Item Candidates");
            loadingMsgText.Add("ComboSectionMgmt_Update", "Saving Combo Section");
            loadingMsgText.Add("ComboSectionMgmt_Create", "Saving Combo Section");
            loadingMsgText.Add("ComboSectionMgmt_Delete", "Deleting Combo Section");
            loadingMsgText.Add("ComboSectionMgmt_DeleteSectionChk", "Checking Combo Section Delete");

            // Image and background-image updates have separate keys:
            // Get("ConceptMgmt_UpdateBackgroundImage") returns "Saving Concept Background Image".
            // The API token keys that start with ConceptMgmt are in the nested block.
            loadingMsgText.Add("ConceptMgmt_Create", "Saving Concept");
            loadingMsgText.Add("ConceptMgmt_Retrieve", "Getting Concepts");
            loadingMsgText.Add("ConceptMgmt_Update", "Saving Concept");
            loadingMsgText.Add("ConceptMgmt_UpdateImage", "Saving Concept Image");
            loadingMsgText.Add("ConceptMgmt_UpdateBackgroundImage", "Saving Concept Background Image");
            loadingMsgText.Add("ConceptMgmt_DeleteBackgroundImage", "Deleting Background Image");
            loadingMsgText.Add("ConceptMgmt_Delete", "Delete Concept");

            // RetrieveList and GetListForReports return the same "Getting Contest List", while
            // Retrieve returns the singular "Getting Contest".
            loadingMsgText.Add("ContestMgmt_Create", "Saving Contest");
            loadingMsgText.Add("ContestMgmt_RetrieveList", "Getting Contest List");
            loadingMsgText.Add("ContestMgmt_Retrieve", "Getting Contest");
            loadingMsgText.Add("ContestMgmt_GetListForReports", "Getting Contest List");
            loadingMsgText.Add("ContestMgmt_Update", "Saving Contest");

            // Each cost change event key has its own text, except Create and Update, which share
            // "Saving Cost Change Event".
            loadingMsgText.Add("CostChangeEventMgmt_GetDetails", "Getting Cost Change Event Details");
            loadingMsgText.Add("CostChangeEventMgmt_Create", "Saving Cost Change Event");
            loadingMsgText.Add("CostChangeEventMgmt_Retrieve", "Getting Cost Change Event");
            loadingMsgText.Add("CostChangeEventMgmt_GetPendingList", "Getting Pending Cost Change Events");
            loadingMsgText.Add("CostChangeEventMgmt_GetList", "Getting Cost Change Event List");
            loadingMsgText.Add("CostChangeEventMgmt_Update", "Saving Cost Change Event");
            loadingMsgText.Add("CostChangeEventMgmt_Delete", "Deleting Cost Change Event");

            // The value is returned exactly as stored, with no change of case.
            // Get("CostOfSalesMgmt_Unpost") returns "UnPost Cost of Sales", and
            // Get("CostOfSalesMgmt_RetrieveUnusedWeeks") returns "Getting Weeks", the same text as
            // the two FiscalPeriodMgmt keys.
            loadingMsgText.Add("CostOfSalesMgmt_Create", "Saving Cost of Sales");
            loadingMsgText.Add("CostOfSalesMgmt_Retrieve", "Getting Cost of Sales");
            loadingMsgText.Add("CostOfSalesMgmt_RetrieveUnusedWeeks", "Getting Weeks");
            loadingMsgText.Add("CostOfSalesMgmt_RetrieveTopLevelSelectionList", "Getting Cost of Sales");
            loadingMsgText.Add("CostOfSalesMgmt_UpdateBeginAndEndCount", "Saving Begin and End Count");
            loadingMsgText.Add("CostOfSalesMgmt_Post", "Posting Cost of Sales");
            loadingMsgText.Add("CostOfSalesMgmt_Unpost", "UnPost Cost of Sales");
            loadingMsgText.Add("CostOfSalesMgmt_StatusForExport", "Getting Cost of Sales Status");

            // "CountMgmt_PostCount" and "CountMgmt_UnPostCount" must match exactly. A caller
            // passing "CountMgmt_UnpostCount" with a lower-case p finds nothing and gets that
            // string back.
            loadingMsgText.Add("CountMgmt_Create", "Saving Count");
            loadingMsgText.Add("CountMgmt_PostCount", "Post Count");
            loadingMsgText.Add("CountMgmt_UnPostCount", "UnPost Count");
            loadingMsgText.Add("CountMgmt_Retrieve", "Getting Count");
            loadingMsgText.Add("CountMgmt_Update", "Saving Count");

            // The two refund keys are told apart only by the end of their text, "by Refund Date"
            // versus "by Business Date". All the other credit batch keys have their own wording as
            // well.
            loadingMsgText.Add("CreditBatchMgmt_RetrieveList", "Getting Credit Batch List");
            loadingMsgText.Add("CreditBatchMgmt_RetrieveTransactions", "Getting Transactions");
            loadingMsgText.Add("CreditBatchMgmt_Retrieve", "Getting Credit Batch");
            loadingMsgText.Add("CreditBatchMgmt_RetrieveGateWayOpenBatches", "Getting Open Batches");
            loadingMsgText.Add("CreditBatchMgmt_RetrieveRefundsbyRefundDate", "Getting Refunds by Refund Date");
            loadingMsgText.Add("CreditBatchMgmt_RetrieveRefundsbyOrigBusDate", "Getting Refunds by Business Date");

            // Retrieve gives the plural "Getting Credit Processors", while RetrieveBySite gives
            // the singular "Getting Credit Processor".
            loadingMsgText.Add("CreditProcessorMgmt_Retrieve", "Getting Credit Processors");
            loadingMsgText.Add("CreditProcessorMgmt_RetrieveBySite", "Getting Credit Processor");
            loadingMsgText.Add("CreditProcessorMgmt_LogCreditRequest", "Getting Credit Processor Log Credit Request");

            // This is the only key with the GiftCardProcessorMgmt prefix. Any other method name
            // with that prefix has no entry and is returned by Get as typed.
            loadingMsgText.Add("GiftCardProcessorMgmt_Retrieve", "Getting Gif Card Processor");

            // Keys are case-sensitive, so "DashboardBIMgmt_Retrieve" with a lower-case b is a
            // different string from the DashBoard-spelled keys just below. Each form matches only
            // itself.
            loadingMsgText.Add("DashboardBIMgmt_Retrieve", "Getting Info");

            // These keys use an upper-case B in "DashBoard". Because the comparer is
            // case-sensitive, Get("DashboardMgmt_Create") does not match "DashBoardMgmt_Create"
            // and returns its input. Retrieve and RetrieveByUser share "Getting Dashboard".
            loadingMsgText.Add("DashBoardMgmt_Create", "Saving Dashboard");
            loadingMsgText.Add("DashBoardMgmt_Retrieve", "Getting Dashboard");
            loadingMsgText.Add("DashBoardMgmt_RetrieveByUser", "Getting Dashboard");
            loadingMsgText.Add("DashBoardMgmt_Update", "Saving Dashboard");
            loadingMsgText.Add("DashBoardMgmt_Delete", "Deleting Dashboard");
            loadingMsgText.Add("DashBoardDataMgmt_Retrieve", "Getting Dashboard Data");
            loadingMsgText.Add("DashBoardDataTypeMgmt_Retrieve", "Getting Dashboard Data Type");
            loadingMsgText.Add("DashBoardDistributionMgmt_Create", "Saving Dashboard Distribution");
            loadingMsgText.Add("DashBoardDistributionMgmt_Retrieve", "Getting Dashboard Distribution");
            loadingMsgText.Add("DashBoardDistributionMgmt_RetrieveAll", "Getting Dashboard Distribution");
            loadingMsgText.Add("DashBoardDistributionMgmt_Update", "Saving Dashboard Distribution");
            loadingMsgText.Add("DashBoardDistributionMgmt_Delete", "Deleting Dashboard Distribution");

            // Both DashWidgetMgmtcs keys and "UserDBWidgetMgmt_Retrieve" return "Getting Widget".
            // The prefix is matched exactly as written, including its trailing letters.
            loadingMsgText.Add("DashWidgetMgmtcs_Retrieve", "Getting Widget");
            loadingMsgText.Add("DashWidgetMgmtcs_RetrievebyUser", "Getting Widget");

            loadingMsgText.Add("UserDBWidgetMgmt_Retrieve", "Getting Widget");
            loadingMsgText.Add("UserDBWidgetMgmt_Update", "Saving Widget");

            // Single manager card key. The nested ManagerCardMgmt_ScheduledEmployeesMgmt_Retrieve
            // entry further down is a separate key with its own text.
            loadingMsgText.Add("ManagerCardMgmt_Retrieve", "Getting Manager Card");

            loadingMsgText.Add("SalesByHourMgmt_Retrieve", "Getting Sales by Hour");
            loadingMsgText.Add("BudgetVsActualMgmt_Retrieve", "Getting Budgeting Information");

            // Retrieve and RetrievebySite share "Getting Department". The lower-case "by" in
            // RetrievebySite is part of the key and must match exactly.
            loadingMsgText.Add("DepartmentMgmt_Create", "Saving Department");
            loadingMsgText.Add("DepartmentMgmt_Retrieve", "Getting Department");
            loadingMsgText.Add("DepartmentMgmt_RetrievebySite", "Getting Department");
            loadingMsgText.Add("DepartmentMgmt_Update", "Saving Department");


            // RetrieveLastEOD has its own text, "Getting Last EOD". The other deposit keys follow
            // the usual create, retrieve, update and delete wording.
            loadingMsgText.Add("DepositMgmt_Create", "Saving Deposit");
            loadingMsgText.Add("DepositMgmt_Retrieve", "Getting Deposit");
            loadingMsgText.Add("DepositMgmt_Update", "Saving Deposit");
            loadingMsgText.Add("DepositMgmt_Delete", "Deleting Deposit");
            loadingMsgText.Add("DepositMgmt_RetrieveLastEOD", "Getting Last EOD");

            // One more destination key, "DestinationMgmt_GetSiteDetails", is added near the end of
            // Init. The order of Add calls does not affect lookup, only the rule that no key is
            // added twice.
            loadingMsgText.Add("DestinationMgmt_Create", "Saving Destination");
            loadingMsgText.Add("DestinationMgmt_RetrieveByOrg", "Getting Destination");
            loadingMsgText.Add("DestinationMgmt_Update", "Saving Destination");

            // "DiscountCardMgmt_validNewNumber" and "DiscountCardMgmt_ValidNewNumbers" differ both
            // in the case of the first letter and in the trailing s. They are two separate entries
            // with different text.
            loadingMsgText.Add("DiscountCardMgmt_Create", "Crating Discount Card");
            loadingMsgText.Add("DiscountCardMgmt_RetrieveList", "Getting Discount Card List");
            loadingMsgText.Add("DiscountCardMgmt_UpdateList", "Saving Discount Cards");
            loadingMsgText.Add("DiscountCardMgmt_validNewNumber", "Validating New Discount Card");
            loadingMsgText.Add("DiscountCardMgmt_ValidNewNumbers", "Valid New Numbers");
            loadingMsgText.Add("DiscountCardMgmt_ExportCards", "Exporting Cards");
            loadingMsgText.Add("DiscountCardMgmt_ClearExport", "Clearing Export");

            // The program keys and the design keys below follow the same three-key pattern:
            // Create, RetrieveList and UpdateList, each with its own text.
            loadingMsgText.Add("DiscountCardProgramMgmt_Create", "Saving Discount Card Program");
            loadingMsgText.Add("DiscountCardProgramMgmt_RetrieveList", "Getting Discount Card Programs");
            loadingMsgText.Add("DiscountCardProgramMgmt_UpdateList", "Saving Discount Card Programs");

            loadingMsgText.Add("DiscountCardDesignMgmt_Create", "Saving Discount Card Design");
            loadingMsgText.Add("DiscountCardDesignMgmt_RetrieveList", "Getting Discount Card Designs");
            loadingMsgText.Add("DiscountCardDesignMgmt_UpdateList", "Saving Discount Card Designs");


            // "DiscountMgmt_createDtl" and "DiscountMgmt_updateDtl" both return "Saving Discount
            // Detail". Their lower-case first letters must be matched exactly, so
            // "DiscountMgmt_CreateDtl" would be returned unchanged.
            loadingMsgText.Add("DiscountMgmt_RetrieveSelectionList", "Getting Discounts");
            loadingMsgText.Add("DiscountMgmt_Retrieve", "Getting Discount");
            loadingMsgText.Add("DiscountMgmt_RetrieveOfferList", "Getting Discount Offer List");
            loadingMsgText.Add("DiscountMgmt_Update", "Saving Discounts");
            loadingMsgText.Add("DiscountMgmt_GetTypes", "Getting Discount Types");
            loadingMsgText.Add("DiscountMgmt_GetLevels", "Getting Discount Levels");
            loadingMsgText.Add("DiscountMgmt_GetItemsAvailable", "Getting Available Items");
            loadingMsgText.Add("DiscountMgmt_GetCategoriesAvailable", "Getting Available Categories");
            loadingMsgText.Add("DiscountMgmt_RetrievePromo", "Getting Promo");
            loadingMsgText.Add("DiscountMgmt_RetrievePromoDtl", "Getting Promo Detail");
            loadingMsgText.Add("DiscountMgmt_createDtl", "Saving Discount Detail");
            loadingMsgText.Add("DiscountMgmt_updateDtl", "Saving Discount Detail");

            // Download keys mix casing: ApproveDownloads and RetrieveHistoryByEmp start with
            // upper-case letters, and the three get... methods start with lower-case letters. Each
            // must be passed exactly as shown.
            loadingMsgText.Add("DownloadMgmt_ApproveDownloads", "Approve Downloads");
            loadingMsgText.Add("DownloadMgmt_getLogLevels", "Getting Log Levels");
            loadingMsgText.Add("DownloadMgmt_getTypesByRole", "Getting Types");
            loadingMsgText.Add("DownloadMgmt_getRequests", "Getting Requests");
            loadingMsgText.Add("DownloadMgmt_RetrieveHistoryByEmp", "Getting History");

            // For the first three EDIMgmt keys the stored value equals the key, so Get returns the
            // same string whether or not these entries exist. Only the three Get... keys produce
            // different text.
            loadingMsgText.Add("EDIMgmt_Update", "EDIMgmt_Update");
            loadingMsgText.Add("EDIMgmt_Add", "EDIMgmt_Add");
            loadingMsgText.Add("EDIMgmt_Delete", "EDIMgmt_Delete");
            loadingMsgText.Add("EDIMgmt_GetSuppliersListForEDI", "Getting EDI Suppliers List");
            loadingMsgText.Add("EDIMgmt_GetPendingInvoicesForEDI", "Getting EDI Pending Invoices");
            loadingMsgText.Add("EDIMgmt_GetMissingSupplierItemsForEDI", "Getting EDI Missing Supplier Items");

            // All four SupplierEDIGLDtlMgmt values equal their keys, so for these keys Get's
            // output matches its input, just as for an unknown key.
            loadingMsgText.Add("SupplierEDIGLDtlMgmt_Create", "SupplierEDIGLDtlMgmt_Create");
            loadingMsgText.Add("SupplierEDIGLDtlMgmt_Retrieve", "SupplierEDIGLDtlMgmt_Retrieve");
            loadingMsgText.Add("SupplierEDIGLDtlMgmt_Update", "SupplierEDIGLDtlMgmt_Update");
            loadingMsgText.Add("SupplierEDIGLDtlMgmt_Delete", "SupplierEDIGLDtlMgmt_Delete");

            // CreditMgmt and RefundMgmt each have their own short group here, with no entries in
            // the nested block.
            loadingMsgText.Add("CreditMgmt_Retrieve", "Getting Credit Info");

            loadingMsgText.Add("RefundMgmt_Create", "Saving Refund");
            loadingMsgText.Add("RefundMgmt_Retrieve", "Getting Refund");


            // Two email keys with different method names share "Sending Email".
            loadingMsgText.Add("Email_send", "Sending Email");
            loadingMsgText.Add("Email_SendMail", "Sending Email");

            // Three login keys (EnterpriseLogin, EnterpriseLoginGUAC and LoginApp) give "Logging
            // In", while DeviceLogin gives "Device Login". Retrieve, RetrieveByHomeStore and
            // RetrieveEmp all give "Getting Employee". Four Chk keys give "Validate ..." text, and
            // ChkEmpClockedIn gives "Checking for clock in records".
            loadingMsgText.Add("EmployeeMgmt_CreateEmp", "Saving Employee");
            loadingMsgText.Add("EmployeeMgmt_CreateUser", "Saving User");
            loadingMsgText.Add("EmployeeMgmt_EnterpriseLogin", "Logging In");
            loadingMsgText.Add("EmployeeMgmt_EnterpriseLoginGUAC", "Logging In");
            loadingMsgText.Add("EmployeeMgmt_LoginApp", "Logging In");
            loadingMsgText.Add("EmployeeMgmt_DeviceLogin", "Device Login");
            loadingMsgText.Add("EmployeeMgmt_reValidate", "Revalidating");
            loadingMsgText.Add("EmployeeMgmt_RetrieveEmployees", "Getting Employees");
            loadingMsgText.Add("EmployeeMgmt_RetrieveUsers", "Getting Users");
            loadingMsgText.Add("EmployeeMgmt_Retrieve", "Getting Employee");
            loadingMsgText.Add("EmployeeMgmt_RetrieveByHomeStore", "Getting Employee");
            loadingMsgText.Add("EmployeeMgmt_RetrieveActiveEmployeeJobs", "Getting Jobs");
            loadingMsgText.Add("EmployeeMgmt_RetrieveEmpByBusDate", "Getting Employees");
            loadingMsgText.Add("EmployeeMgmt_RetrieveEmpByDateRange", "Getting Employees");
            loadingMsgText.Add("EmployeeMgmt_Update", "Saving Employee");
            loadingMsgText.Add("EmployeeMgmt_updateProfile", "Saving Profile");
            loadingMsgText.Add("EmployeeMgmt_updatePassword", "Saving Password");
            loadingMsgText.Add("EmployeeMgmt_addEmployeeImages", "Adding Image");
            loadingMsgText.Add("EmployeeMgmt_ChkLogin", "Validate Login");
            loadingMsgText.Add("EmployeeMgmt_ChkPos", "Validate POS");
            loadingMsgText.Add("EmployeeMgmt_ChkSSN", "Validate SSN");
            loadingMsgText.Add("EmployeeMgmt_ChkPayID", "Validate Pay ID");
            loadingMsgText.Add("EmployeeMgmt_ChkEmpClockedIn", "Checking for clock in records");
            loadingMsgText.Add("EmployeeMgmt_RetrieveEmp", "Getting Employee");
            loadingMsgText.Add("EmployeeMgmt_deleteEmployeeImages", "Deleting Image");

            // A single EmployeeMessageMgmt key, separate from the many EmployeeMgmt keys above.
            loadingMsgText.Add("EmployeeMessageMgmt_Retrieve", "Getting Messages");

            // Only GetDepositsEOD and InsertDepositsEOD map to different wording. The remaining
            // five EnterpriseEODMgmt values equal their keys, so Get returns those keys unchanged.
            loadingMsgText.Add("EnterpriseEODMgmt_GetDepositsEOD", "Getting EOD Deposits");
            loadingMsgText.Add("EnterpriseEODMgmt_InsertDepositsEOD", "Saving Deposits");
            loadingMsgText.Add("EnterpriseEODMgmt_GetEnterpriseEOD", "EnterpriseEODMgmt_GetEnterpriseEOD");
            loadingMsgText.Add("EnterpriseEODMgmt_CloseDayEOD", "EnterpriseEODMgmt_CloseDayEOD");
            loadingMsgText.Add("EnterpriseEODMgmt_VoidDepositEOD", "EnterpriseEODMgmt_VoidDepositEOD");
            loadingMsgText.Add("EnterpriseEODMgmt_GetBusinessDate", "EnterpriseEODMgmt_GetBusinessDate");
            loadingMsgText.Add("EnterpriseEODMgmt_UpdateEOD", "EnterpriseEODMgmt_UpdateEOD");

            // Four keys (GetAllTNS, GetAllIWOO, getIWOOSetupSettings and getMultiTenant) share
            // "Getting Settings". GetAsDictTNS, GetAsDictIWOO and PingServer store their own key
            // as the value.
            loadingMsgText.Add("EnterpriseSettingMgmt_UpdateList", "Saving Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_Update", "Saving Setting");
            loadingMsgText.Add("EnterpriseSettingMgmt_UpdateIWOO", "Saving Setting");
            loadingMsgText.Add("EnterpriseSettingMgmt_GetAllTNS", "Getting Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_GetAllIWOO", "Getting Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_getIWOOSetupSettings", "Getting Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_getItemImagePath", "Getting Item Image Path");
            loadingMsgText.Add("EnterpriseSettingMgmt_getEmployeeImagePath", "Getting Employee Image Path");
            loadingMsgText.Add("EnterpriseSettingMgmt_GetAsDictTNS", "EnterpriseSettingMgmt_GetAsDictTNS");
            loadingMsgText.Add("EnterpriseSettingMgmt_GetAsDictIWOO", "EnterpriseSettingMgmt_GetAsDictIWOO");
            loadingMsgText.Add("EnterpriseSettingMgmt_getMultiTenant", "Getting Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_getImageStorageSettings", "Getting Image Storage Settings");
            loadingMsgText.Add("EnterpriseSettingMgmt_PingServer", "EnterpriseSettingMgmt_PingServer");

            // Only "ExportMgmt_get_max_gl_dates" maps to different text, "Getting GL Dates"; the
            // other fourteen export values equal their keys. Underscores inside a method name, as
            // in get_max_gl_dates, mean nothing to Get, because the whole string is the key.
            loadingMsgText.Add("ExportMgmt_get_max_gl_dates", "Getting GL Dates");
            loadingMsgText.Add("ExportMgmt_update_insource_dates", "ExportMgmt_update_insource_dates");
            loadingMsgText.Add("ExportMgmt_export_cos", "ExportMgmt_export_cos");
            loadingMsgText.Add("ExportMgmt_ExportSiteDateRange", "ExportMgmt_ExportSiteDateRange");
            loadingMsgText.Add("ExportMgmt_ExportOrgHierarchy", "ExportMgmt_ExportOrgHierarchy");
            loadingMsgText.Add("ExportMgmt_ExportByOrgHierarchy", "ExportMgmt_ExportByOrgHierarchy");
            loadingMsgText.Add("ExportMgmt_HOAExportTransfers", "ExportMgmt_HOAExportTransfers");
            loadingMsgText.Add("ExportMgmt_HOAExportGiveaways", "ExportMgmt_HOAExportGiveaways");
            loadingMsgText.Add("ExportMgmt_ExportWeek", "ExportMgmt_ExportWeek");
            loadingMsgText.Add("ExportMgmt_ExportDateRange", "ExportMgmt_ExportDateRange");
            loadingMsgText.Add("ExportMgmt_SquawGLExportRange", "ExportMgmt_SquawGLExportRange");
            loadingMsgText.Add("ExportMgmt_get_available_sales_entries", "ExportMgmt_get_available_sales_entries");
            loadingMsgText.Add("ExportMgmt_ExecuteSP", "ExportMgmt_ExecuteSP");
            loadingMsgText.Add("ExportMgmt_HOA_BeerMenuProof", "ExportMgmt_HOA_BeerMenuProof");
            loadingMsgText.Add("ExportMgmt_HOA_BeerMenuPrintDirection", "ExportMgmt_HOA_BeerMenuPrintDirection");

            // Both fiscal period keys give "Getting Weeks", the same text that
            // CostOfSalesMgmt_RetrieveUnusedWeeks gives above.
            loadingMsgText.Add("FiscalPeriodMgmt_Get_Weeks", "Getting Weeks");
            loadingMsgText.Add("FiscalPeriodMgmt_GetWeeksReports", "Getting Weeks");

            loadingMsgText.Add("GEM2goMgmt_IsTestSite", "Scheduling Menu Item Sync");

            // GL account group keys. Their detail keys, which add a GLAcctGrpDtlMgmt segment, are
            // in the nested block.
            loadingMsgText.Add("GLAccountGroupMgmt_Create", "Saving GL Account Group");
            loadingMsgText.Add("GLAccountGroupMgmt_Retrieve", "Getting GL Account Groups");

            // Retrieve, RetrieveByType and retrieveSuppierItemeGL all give "Getting GL Accounts".
            // The lower-case methods, retrivePaidIns and retrievePaidOuts, each have their own
            // text and must match in that exact casing.
            loadingMsgText.Add("GLAccountMgmt_Create", "Saving GL Account");
            loadingMsgText.Add("GLAccountMgmt_Retrieve", "Getting GL Accounts");
            loadingMsgText.Add("GLAccountMgmt_RetrieveByType", "Getting GL Accounts");
            loadingMsgText.Add("GLAccountMgmt_Update", "Saving GL Account");
            loadingMsgText.Add("GLAccountMgmt_retrivePaidIns", "Getting Paid Ins");
            loadingMsgText.Add("GLAccountMgmt_retrievePaidOuts", "Getting Paid Outs");
            loadingMsgText.Add("GLAccountMgmt_retrieveSuppierItemeGL", "Getting GL Accounts");

            // GuestLookup and GuestLookupCreate share "Searching For Guest". AddGroupGuests and
            // RemoveGroupGuests both give "Saving Group Guests", and RetrieveGroupGuests and
            // RetrieveGroupGuest both give "Getting Guest". The Encode and Decode values equal
            // their keys.
            loadingMsgText.Add("GuestMgmt_Retrieve", "Getting Guest");
            loadingMsgText.Add("GuestMgmt_RetrieveList", "Getting Guest List");
            loadingMsgText.Add("GuestMgmt_GuestLookup", "Searching For Guest");
            loadingMsgText.Add("GuestMgmt_GuestLookupCreate", "Searching For Guest");
            loadingMsgText.Add("GuestMgmt_Create", "Saving Guest");
            loadingMsgText.Add("GuestMgmt_Update", "Saving Guest");
            loadingMsgText.Add("GuestMgmt_CheckEmailAvailablity", "Checking Email Availability");
            loadingMsgText.Add("GuestMgmt_CheckNumberAvailablity", "Checking Phone Number Availability");
            loadingMsgText.Add("GuestMgmt_GetTransactions", "Getting Transactions");
            loadingMsgText.Add("GuestMgmt_SendMobileVerificationCode", "Sending Mobile Verification Code");
            loadingMsgText.Add("GuestMgmt_SendEmailVerificationCode", "Sending Email Verification Code");
            loadingMsgText.Add("GuestMgmt_GetPasswordResetOptions", "Getting Password Reset Options");
            loadingMsgText.Add("GuestMgmt_SendResetPasswordText", "Sending Reset Password Text");
            loadingMsgText.Add("GuestMgmt_SendResetPasswordEmail", "Sending Reset Password Email");
            loadingMsgText.Add("GuestMgmt_MarkEmailVerified", "Marking Email As Verified");
            loadingMsgText.Add("GuestMgmt_MarkMobileVerified", "Marking Mobile As Verified");
            loadingMsgText.Add("GuestMgmt_GetLoyaltyStat", "Getting Loyalty Stats");
            loadingMsgText.Add("GuestMgmt_ClaimCheck", "Claiming Check");
            loadingMsgText.Add("GuestMgmt_Encode", "GuestMgmt_Encode");
            loadingMsgText.Add("GuestMgmt_Decode", "GuestMgmt_Decode");
            loadingMsgText.Add("GuestMgmt_GetGroups", "Getting Groups");
            loadingMsgText.Add("GuestMgmt_SaveGroup", "Saving Group");
            loadingMsgText.Add("GuestMgmt_RetrieveGroupGuests", "Getting Guest");
            loadingMsgText.Add("GuestMgmt_RetrieveGroupGuest", "Getting Guest");
            loadingMsgText.Add("GuestMgmt_AddGroupGuests", "Saving Group Guests");
            loadingMsgText.Add("GuestMgmt_RemoveGroupGuests", "Saving Group Guests");
            loadingMsgText.Add("GuestMgmt_GetOfferHistory", "Getting Offer History");
            loadingMsgText.Add("GuestMgmt_GetPendingOffers", "Getting Pending Offers");
            loadingMsgText.Add("GuestMgmt_GetRewards", "Getting Rewards");
            loadingMsgText.Add("GuestMgmt_GetGroupHistory", "Getting Group History");
            loadingMsgText.Add("GuestMgmt_AssignOffersToGuests", "Assigning Offers To Guests");
            loadingMsgText.Add("GuestMgmt_AssignOffersToGuestGrps", "Assigning Offers To Group");

            // A single guest rewards key. Its value starts with "Creating", whereas most create
            // keys in this table return "Saving" text.
            loadingMsgText.Add("GuestRewardsMgmt_Create", "Creating Guest Reward");

            // Create and Update share "Saving Hierarchy". ExpandOrgDown has its own text, and the
            // hierarchy definition and detail keys are in the nested block.
            loadingMsgText.Add("HierarchyMgmt_Create", "Saving Hierarchy");
            loadingMsgText.Add("HierarchyMgmt_Retrieve", "Getting Hierarchy");
            loadingMsgText.Add("HierarchyMgmt_ExpandOrgDown", "Expand Org Down");
            loadingMsgText.Add("HierarchyMgmt_Update", "Saving Hierarchy");

            // RetrieveImages and RetrieveBytes both give "Getting Images", and DeleteImage and
            // DeleteImageByID both give "Deleting Image". The image keys with three segments, for
            // certificates, invoices and site documents, are further down.
            loadingMsgText.Add("ImagesMgmt_RetrieveImages", "Getting Images");
            loadingMsgText.Add("ImagesMgmt_RetrieveBytes", "Getting Images");
            loadingMsgText.Add("ImagesMgmt_Upload", "Uploading Image");
            loadingMsgText.Add("ImagesMgmt_DeleteBulletinBoardImage", "Saving Bulletin Board Image");
            loadingMsgText.Add("ImagesMgmt_DeleteMenuItemImage", "Saving Menu Item Image");
            loadingMsgText.Add("ImagesMgmt_DeleteMenuItemHighResImage", "Deleting Menu Item High Res Image");
            loadingMsgText.Add("ImagesMgmt_DeleteEmployeeImage", "Deleting Employee Image");
            loadingMsgText.Add("ImagesMgmt_DeleteWaitlistImage", "Deleting Waitlist Image");
            loadingMsgText.Add("ImagesMgmt_DeleteImage", "Deleting Image");
            loadingMsgText.Add("ImagesMgmt_DeleteImageByID", "Deleting Image");
            loadingMsgText.Add("ImagesMgmt_GetPath", "Getting Path");


            // Two inventory item group keys, both for retrieval.
            loadingMsgText.Add("InventoryItemGroupMgmt_GetList", "Getting List");
            loadingMsgText.Add("InventoryItemGroupMgmt_GetTopLevelGroups", "Getting Top Level Groups");

            // "InventoryItemMgmt_New", "InventoryItemMgmt_Update" and the lower-case
            // "InventoryItemMgmt_create" all return "Saving Inventory Item".
            // "InventoryItemMgmt_Create" with an upper-case C has no entry and is returned
            // unchanged.
            loadingMsgText.Add("InventoryItemMgmt_New", "Saving Inventory Item");
            loadingMsgText.Add("InventoryItemMgmt_UpdateList", "Saving Inventory Item List");
            loadingMsgText.Add("InventoryItemMgmt_GetItemCostbyCountSheet", "Getting Item Cost");
            loadingMsgText.Add("InventoryItemMgmt_NewCostAdjustmentChange", "Saving New Cost Adjustment Change");
            loadingMsgText.Add("InventoryItemMgmt_GetList", "Getting Inventory Item List");
            loadingMsgText.Add("InventoryItemMgmt_Update", "Saving Inventory Item");
            loadingMsgText.Add("InventoryItemMgmt_GetSelectionList", "Getting Selection List");
            loadingMsgText.Add("InventoryItemMgmt_AssignInvUOM", "Getting Assigned Inventory Item UOM");
            loadingMsgText.Add("InventoryItemMgmt_AssignSupplierItems", "Getting Assigned Supplier Items");
            loadingMsgText.Add("InventoryItemMgmt_ConvertionSave", "Saving Inventory Item Conversion");
            loadingMsgText.Add("InventoryItemMgmt_GetValidUOMTs", "Getting Valid Unit of Measure Types");
            loadingMsgText.Add("InventoryItemMgmt_UpdateUOMConversion", "Saving UOM Conversion");
            loadingMsgText.Add("InventoryItemMgmt_create", "Saving Inventory Item");

            // "InventoryTransferMgmt_Inventory_CostSearch" has three parts but is an ordinary key.
            // It gives "Getting Item Cost", as PromoGiveawayMgmt_RetrievePromoItemCost and
            // InventoryItemMgmt_GetItemCostbyCountSheet also do.
            loadingMsgText.Add("InventoryTransferMgmt_Create", "Saving Inventory Transfer");
            loadingMsgText.Add("InventoryTransferMgmt_Retrieve", "Getting Inventory Transfer");
            loadingMsgText.Add("InventoryTransferMgmt_Update", "Updating Inventory Transfer");
            loadingMsgText.Add("InventoryTransferMgmt_RetrieveListOfItems", "Getting Items");
            loadingMsgText.Add("InventoryTransferMgmt_Inventory_CostSearch", "Getting Item Cost");

            // Four retrieval keys (Retrieve, RetrieveBottomLevel, RetrieveTopLevelSelectionList
            // and RetrieveTopBottomLevel) all give "Getting Item Hierarchy". The remaining keys
            // have their own wording.
            loadingMsgText.Add("ItemHierarchyMgmt_Create", "Saving Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_Retrieve", "Getting Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_RetrieveBottomLevel", "Getting Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_RetrieveTopLevelSelectionList", "Getting Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_RetrieveTopBottomLevel", "Getting Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_Update", "Saving Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_Delete", "Deleting Item Hierarchy");
            loadingMsgText.Add("ItemHierarchyMgmt_GetContents", "Getting Contents");
            loadingMsgText.Add("ItemHierarchyMgmt_AssignContents", "Assigning Contents");
            loadingMsgText.Add("ItemHierarchyMgmt_ValidateMIHierachyMove", "Validating Hierarchy Move");

            // Retrieve and GetHelpText both give "Getting Tool Tip". RetrieveList gives
            // "Retrieving Tool Tips" and GetHelpTextByFormName gives "Getting Tool Tips", so
            // singular and plural fetches can be told apart.
            loadingMsgText.Add("IWToolTipMgmt_Create", "Saving Tool Tip");
            loadingMsgText.Add("IWToolTipMgmt_Retrieve", "Getting Tool Tip");
            loadingMsgText.Add("IWToolTipMgmt_RetrieveList", "Retrieving Tool Tips");
            loadingMsgText.Add("IWToolTipMgmt_Update", "Saving Tool Tip");
            loadingMsgText.Add("IWToolTipMgmt_GetHelpText", "Getting Tool Tip");
            loadingMsgText.Add("IWToolTipMgmt_GetHelpTextByFormName", "Getting Tool Tips");

            // Retrieve and RetrieveDefault share "Getting Job", while RetrieveBySite gives the
            // plural. Nested job keys for levels, pay rules, detail and overtime come later.
            loadingMsgText.Add("JobMgmt_Create", "Saving Job");
            loadingMsgText.Add("JobMgmt_Retrieve", "Getting Job");
            loadingMsgText.Add("JobMgmt_RetrieveBySite", "Getting Jobs");
            loadingMsgText.Add("JobMgmt_RetrieveDefault", "Getting Job");
            loadingMsgText.Add("JobMgmt_RetrieveDetail", "Getting Job Detail");
            loadingMsgText.Add("JobMgmt_Update", "Saving Job");

            // Create and Update share "Saving KDS Group". ChkMenuItems has its own checking text.
            // The KDS item keys follow the same create, retrieve and update pattern.
            loadingMsgText.Add("KDSGroupMgmt_Create", "Saving KDS Group");
            loadingMsgText.Add("KDSGroupMgmt_Retrieve", "Getting KDS Group");
            loadingMsgText.Add("KDSGroupMgmt_Update", "Saving KDS Group");
            loadingMsgText.Add("KDSGroupMgmt_Delete", "Deleting KDS Group");
            loadingMsgText.Add("KDSGroupMgmt_ChkMenuItems", "Checking Menu Items");

            loadingMsgText.Add("KDSItemMgmt_Create", "Saving KDS Item");
            loadingMsgText.Add("KDSItemMgmt_Retrieve", "Getting KDS Item");
            loadingMsgText.Add("KDSItemMgmt_Update", "Saving KDS Item");

            loadingMsgText.Add("LanguageMgmt_Retrieve", "Getting Language");

            // Create and Copy both give "Saving Lead Through Group". GetByMenuItemID, GetItemsByMI
            // and getLTGItems all give "Getting Lead Through Group Items".
            loadingMsgText.Add("LeadThroughGroupMgmt_Create", "Saving Lead Through Group");
            loadingMsgText.Add("LeadThroughGroupMgmt_Copy", "Saving Lead Through Group");
            loadingMsgText.Add("LeadThroughGroupMgmt_UpdateList", "Saving Lead Through Groups");
            loadingMsgText.Add("LeadThroughGroupMgmt_GetLTGList", "Getting Lead Through Group");
            loadingMsgText.Add("LeadThroughGroupMgmt_getLTGItems", "Getting Lead Through Group Items");
            loadingMsgText.Add("LeadThroughGroupMgmt_GetByMenuItemID", "Getting Lead Through Group Items");
            loadingMsgText.Add("LeadThroughGroupMgmt_GetItemsByMI", "Getting Lead Through Group Items");
            loadingMsgText.Add("LeadThroughGroupMgmt_RetrieveParentItems", "Getting Lead Through Group Parent Items");

            // LogInstallerSteps and PostLogs share "Saving Logs", and Retrieve and
            // RetrieveSetupLog share "Getting Log".
            loadingMsgText.Add("LoggingMgmt_LogInstallerSteps", "Saving Logs");
            loadingMsgText.Add("LoggingMgmt_PostLogs", "Saving Logs");
            loadingMsgText.Add("LoggingMgmt_SendErrorEmail", "Sending Error Email");
            loadingMsgText.Add("LoggingMgmt_Retrieve", "Getting Log");
            loadingMsgText.Add("LoggingMgmt_RetrieveSetupLog", "Getting Log");

            // Manager logs keys. The category, alcohol report and read confirmation keys nested
            // under this prefix are in the later block.
            loadingMsgText.Add("ManagerLogsMgmt_Create", "Saving Manager Logs");
            loadingMsgText.Add("ManagerLogsMgmt_Retrieve", "Getting Manager Logs");

            loadingMsgText.Add("MenuEventMgmt_UpdateMenuEvent", "Saving Menu Event");

            // This is the largest single-prefix group. Keys that begin with a lower-case verb,
            // such as getHierarchies, addMenuItemImages or updateTypes, match only with that
            // casing. addMenuItemImages and addHighResMenuItemImages share "Saving Menu Item
            // Images", and UpdateList and UpdateInformation share "Saving Menu Item".
            loadingMsgText.Add("MenuItemMgmt_Create", "Saving Menu Item");
            loadingMsgText.Add("MenuItemMgmt_BarCodeAdd", "Saving Bar Code");
            loadingMsgText.Add("MenuItemMgmt_Retrieve", "Getting Menu Item");
            loadingMsgText.Add("MenuItemMgmt_RetrieveList", "Getting Menu Items");
            loadingMsgText.Add("MenuItemMgmt_RetrieveAssignedMIbyKDSGrp", "Getting Assigned Menu Items by KDS Group");
            loadingMsgText.Add("MenuItemMgmt_RetrieveAvailableMIbyKDSGrp", "Getting Available Menu Items by KDS Group");
            loadingMsgText.Add("MenuItemMgmt_RetrieveAssignedMIbyOrderGrp", "Getting Assigned Menu Items by Order Group");
            loadingMsgText.Add("MenuItemMgmt_RetrieveAvailableMIbyOrderGrp", "Getting Available Menu Items by KDS Group");
            loadingMsgText.Add("MenuItemMgmt_RetrieveAssignedMIbyModifierGrp", "Getting Assigned Menu Items by Modifier Group");
            loadingMsgText.Add("MenuItemMgmt_UpdateList", "Saving Menu Item");
            loadingMsgText.Add("MenuItemMgmt_UpdateBarCodes", "Saving Menu Item Bar Codes");
            loadingMsgText.Add("MenuItemMgmt_UpdateInformation", "Saving Menu Item");
            loadingMsgText.Add("MenuItemMgmt_GetAllNames", "Getting Menu Items");
            loadingMsgText.Add("MenuItemMgmt_SendBeerRequest", "Sending Beer Request");
            loadingMsgText.Add("MenuItemMgmt_GetInformation", "Getting Menu Items");
            loadingMsgText.Add("MenuItemMgmt_getHierarchies", "Getting Menu Items Hierarchies");
            loadingMsgText.Add("MenuItemMgmt_BarCodeVerification", "Bar Code Verification");
            loadingMsgText.Add("MenuItemMgmt_AssignRecipes", "Saving Assigned Recipes");
            loadingMsgText.Add("MenuItemMgmt_DeleteRecipeAssignment", "Deleting Recipe Assignment");
            loadingMsgText.Add("MenuItemMgmt_LTGAssignmentsUpdate", "Saving Assigned Modifier Groups");
            loadingMsgText.Add("MenuItemMgmt_AssignScreens", "Saving Assigned Screens");
            loadingMsgText.Add("MenuItemMgmt_AssignKDSGrps", "Saving Assigned KDS Groups");
            loadingMsgText.Add("MenuItemMgmt_AssignPrtGrps", "Saving Assigned Printer Groups");
            loadingMsgText.Add("MenuItemMgmt_GetSelectionList", "Getting Menu Item List");
            loadingMsgText.Add("MenuItemMgmt_GetSelectListbyItemHier", "Getting List by Item Hierarchy");
            loadingMsgText.Add("MenuItemMgmt_GetSelectionListBySite", "Getting Menu Item List");
            loadingMsgText.Add("MenuItemMgmt_GetAssigmentSelectionList", "Getting Assignment List");
            loadingMsgText.Add("MenuItemMgmt_GetAvailableListSelectionList", "Getting Available List");
            loadingMsgText.Add("MenuItemMgmt_updateBulkAssignment", "Saving Menu Item Assignment");
            loadingMsgText.Add("MenuItemMgmt_getManufacturers", "Getting Menu Items Manufacturers");
            loadingMsgText.Add("MenuItemMgmt_getMIDescriptions", "Getting Menu Items Descriptions");
            loadingMsgText.Add("MenuItemMgmt_getMIDescSiteDetails", "Getting Menu Items Site Details");
            loadingMsgText.Add("MenuItemMgmt_getMITypes", "Getting Menu Item Types");
            loadingMsgText.Add("MenuItemMgmt_getMIDescriptionCategories", "Getting Menu Items Description Categories");
            loadingMsgText.Add("MenuItemMgmt_GetAvailablePrepItemsList", "Getting Menu Items Available Prep Items List");
            loadingMsgText.Add("MenuItemMgmt_getTopHierarchy", "Getting Menu Items Top Hierarchy");
            loadingMsgText.Add("MenuItemMgmt_addMenuItemImages", "Saving Menu Item Images");
            loadingMsgText.Add("MenuItemMgmt_addHighResMenuItemImages", "Saving Menu Item Images");
            loadingMsgText.Add("MenuItemMgmt_updateManufaturers", "Saving Menu Item Manufacturers");
            loadingMsgText.Add("MenuItemMgmt_updateDescripton", "Saving Menu Item Description");
            loadingMsgText.Add("MenuItemMgmt_updateTypes", "Saving Menu Item Types");
            loadingMsgText.Add("MenuItemMgmt_updateDescriptionCat", "Saving Menu Item Description Category");
            loadingMsgText.Add("MenuItemMgmt_updatePrepItems", "Saving Menu Item Prep Items");

            // The MenuItemSiteMgmt keys are separate from the MenuItemMgmt keys even where method
            // names and text match. For example, both "MenuItemSiteMgmt_Retrieve" and
            // "MenuItemMgmt_Retrieve" give "Getting Menu Item".
            loadingMsgText.Add("MenuItemSiteMgmt_Retrieve", "Getting Menu Item");
            loadingMsgText.Add("MenuItemSiteMgmt_RetrieveList", "Getting Menu Items");
            loadingMsgText.Add("MenuItemSiteMgmt_GetCurrentPricing", "Getting Menu Item Prices");
            loadingMsgText.Add("MenuItemSiteMgmt_UpdateList", "Saving Menu Item");

            // UpdateByList and UpdateList share "Saving Modifiers", and Add gives the singular
            // "Saving Modifier".
            loadingMsgText.Add("ModifierMgmt_GetList", "Getting Modifier List");
            loadingMsgText.Add("ModifierMgmt_Add", "Saving Modifier");
            loadingMsgText.Add("ModifierMgmt_UpdateByList", "Saving Modifiers");
            loadingMsgText.Add("ModifierMgmt_UpdateList", "Saving Modifiers");

            // RetrieveList and RetrieveActiveList both give "Getting Offers". Nested offer detail
            // keys appear further down.
            loadingMsgText.Add("OfferMgmt_Create", "Saving Offer");
            loadingMsgText.Add("OfferMgmt_RetrieveList", "Getting Offers");
            loadingMsgText.Add("OfferMgmt_RetrieveActiveList", "Getting Offers");
            loadingMsgText.Add("OfferMgmt_RetrievePendingByUser", "Getting Offer");
            loadingMsgText.Add("OfferMgmt_Update", "Saving Offer");
            loadingMsgText.Add("OfferMgmt_ValidateOfferCode", "Validate Offer Code");
            loadingMsgText.Add("OfferMgmt_UnredeemOffer", "Unredeeming Offer");

            // DeliveryMethodMgmt and OTemplateMgmt each have one retrieval key.
            loadingMsgText.Add("DeliveryMethodMgmt_Retrieve", "Getting Delivery Method");

            loadingMsgText.Add("OTemplateMgmt_Retrieve", "Getting Template");

            // Each online order key has its own text. VoidOnlineOrder gives "Saving Voided Online
            // Order".
            loadingMsgText.Add("OnlineOrderMgmt_GetPendingOrders", "Getting Pending Orders");
            loadingMsgText.Add("OnlineOrderMgmt_GetList", "Getting Online Orders");
            loadingMsgText.Add("OnlineOrderMgmt_GetOODetails", "Getting Online Order Details");
            loadingMsgText.Add("OnlineOrderMgmt_VoidOnlineOrder", "Saving Voided Online Order");

            // Three keys (upsertdelete, upsert and delete) all give "Saving Order Group Block", so
            // the result does not show which of them ran. getBySite begins with a lower-case
            // letter and must match that casing.
            loadingMsgText.Add("OrderGroupBlockMgmt_getBySite", "Getting Order Group Block");
            loadingMsgText.Add("OrderGroupBlockMgmt_upsertdelete", "Saving Order Group Block");
            loadingMsgText.Add("OrderGroupBlockMgmt_upsert", "Saving Order Group Block");
            loadingMsgText.Add("OrderGroupBlockMgmt_delete", "Saving Order Group Block");

            // Order group keys, followed by the organization keys. OrganizationMgmt_retrieve and
            // OrganizationMgmt_save use lower-case method names.
            loadingMsgText.Add("OrderGroupMgmt_Create", "Saving Order Group");
            loadingMsgText.Add("OrderGroupMgmt_Retrieve", "Getting Order Group");
            loadingMsgText.Add("OrderGroupMgmt_Update", "Saving Order Group");

            loadingMsgText.Add("OrganizationMgmt_RetrieveList", "Getting Organizations");
            loadingMsgText.Add("OrganizationMgmt_RetrieveListSimple", "Getting Organizations");
            loadingMsgText.Add("OrganizationMgmt_getHierarchy", "Getting Hierarchies");
            loadingMsgText.Add("OrganizationMgmt_retrieve", "Getting Organization");
            loadingMsgText.Add("OrganizationMgmt_save", "Saving Organization");

            // The four PnlMgmt keys have their own text, and only PnlCalcMgmt_Create does among
            // the calculation keys. The other five PnlCalcMgmt values equal their keys.
            loadingMsgText.Add("PnlMgmt_Create", "Saving Pnl");
            loadingMsgText.Add("PnlMgmt_Retrieve", "Getting Pnl");
            loadingMsgText.Add("PnlMgmt_Update", "Saving Pnl");
            loadingMsgText.Add("PnlMgmt_Delete", "Deleting Pnl");
            loadingMsgText.Add("PnlCalcMgmt_Create", "Saving Pnl Calculation");
            loadingMsgText.Add("PnlCalcMgmt_Retrieve", "PnlCalcMgmt_Retrieve");
            loadingMsgText.Add("PnlCalcMgmt_RetrieveAvailableTenders", "PnlCalcMgmt_RetrieveAvailableTenders");
            loadingMsgText.Add("PnlCalcMgmt_RetrieveAvailableGL", "PnlCalcMgmt_RetrieveAvailableGL");
            loadingMsgText.Add("PnlCalcMgmt_Update", "PnlCalcMgmt_Update");
            loadingMsgText.Add("PnlCalcMgmt_Delete", "PnlCalcMgmt_Delete");

            // "POSCashDrawerMgmt_Update" and "POSCashDrawerMgmt_update" differ only in case. The
            // default comparer keeps them apart, so both Add calls succeed and both give "Saving
            // POS Cash Drawer". A case-insensitive comparer on this dictionary would make the
            // second Add throw, and the same applies to any other case-only pair.
            loadingMsgText.Add("POSCashDrawerMgmt_Retrieve", "Getting POS Cash Drawer");
            loadingMsgText.Add("POSCashDrawerMgmt_getBySite", "Getting POS Cash Drawer");
            loadingMsgText.Add("POSCashDrawerMgmt_Update", "Saving POS Cash Drawer");
            loadingMsgText.Add("POSCashDrawerMgmt_update", "Saving POS Cash Drawer");
            loadingMsgText.Add("POSCashDrawerMgmt_insert", "Saving POS Cash Drawer");
            loadingMsgText.Add("POSCashDrawerMgmt_delete", "Deleting POS Cash Drawer");

            // These keys all carry the POS prefix and do not share entries with the
            // CustomerDisplayMgmt keys above. Retrieve and RetrieveBySite both give "Getting POS
            // Customer Display".
            loadingMsgText.Add("POSCustomerDisplayMgmt_Retrieve", "Getting POS Customer Display");
            loadingMsgText.Add("POSCustomerDisplayMgmt_RetrieveBySite", "Getting POS Customer Display");
            loadingMsgText.Add("POSCustomerDisplayMgmt_Update", "Saving POS Customer Display");
            loadingMsgText.Add("POSCustomerDisplayMgmt_Delete", "Deleting POS Customer Display");

            // POS device keys, followed by default page and menu page keys that each return text
            // naming the screen set or page being handled.
            loadingMsgText.Add("POSDeviceMgmt_getAll", "Getting POS Devices");
            loadingMsgText.Add("POSDeviceMgmt_getAllPorts", "Getting Device Ports");

            loadingMsgText.Add("POSMDefPageMgmt_getByScreenset", "Getting Starting Screens");
            loadingMsgText.Add("POSMDefPageMgmt_upsert", "Saving POS Menu Def Page");
            loadingMsgText.Add("POSMDefPageMgmt_delete", "Deleting POS Menu Def Page");

            loadingMsgText.Add("POSMenuPageMgmt_getByScreenset", "Getting POS Menu Page");

            // UpdateSet, UpdateSet2 and CreateNewScreenset all give "Saving POS Menu Screen Set".
            // copyScreenset begins with a lower-case letter and has its own text, "Copying Screen
            // Set".
            loadingMsgText.Add("POSMenuScreenSetMgmt_copyScreenset", "Copying Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_UpdateSet", "Saving POS Menu Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_UpdateSet2", "Saving POS Menu Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_CreateNewScreenset", "Saving POS Menu Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetButtons", "Getting Buttons");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetWithActions", "Getting POS Menu Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetSetsByOrg", "Getting Screen Sets");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetSet", "Getting Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetWhereSetsUsed", "Finding where Screen Set is assigned");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetScreensBySet", "Getting Screens");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetScreensComplete", "Getting POS Screens");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetScreenThemes", "Getting Screen Themes");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetAssignedMenuItems", "Getting Assigned Menu Items");
            loadingMsgText.Add("POSMenuScreenSetMgmt_GetPOSFonts", "Getting POS Fonts");
            loadingMsgText.Add("POSMenuScreenSetMgmt_SaveScreen", "Saving Screen");
            loadingMsgText.Add("POSMenuScreenSetMgmt_UpdateAssignedMenuItems", "Saving Assigned Menu Items");
            loadingMsgText.Add("POSMenuScreenSetMgmt_DeleteScreenSet", "Deleting Screen Set");
            loadingMsgText.Add("POSMenuScreenSetMgmt_DeleteScreen", "Deleting Screen");
            loadingMsgText.Add("POSMenuScreenSetMgmt_DeleteImage", "Deleting Image");

            // Retrieve gives "Getting Assigned POS Messaging", while RetrieveBySite gives "Getting
            // POS Messaging".
            loadingMsgText.Add("POSMessagingMgmt_Create", "Saving POS Messaging");
            loadingMsgText.Add("POSMessagingMgmt_RetrieveBySite", "Getting POS Messaging");
            loadingMsgText.Add("POSMessagingMgmt_Retrieve", "Getting Assigned POS Messaging");
            loadingMsgText.Add("POSMessagingMgmt_Update", "Saving POS Messaging");
            loadingMsgText.Add("POSMessagingMgmt_RetrieveDetail", "Getting POS Messaging Detail");

            loadingMsgText.Add("POSNodeMgmt_Create", "Getting POS Node");
            loadingMsgText.Add("POSNodeMgmt_Update", "Saving POS Node");
            // getBySite, getNodeNamesBySite and, near the end of Init, getAvailableSecondayNode
            // all give "Getting POS Node". save and Update share "Saving POS Node", and the view
            // keys have their own wording.
            loadingMsgText.Add("POSNodeMgmt_getBySite", "Getting POS Node");
            loadingMsgText.Add("POSNodeMgmt_getNodeNamesBySite", "Getting POS Node");
            loadingMsgText.Add("POSNodeMgmt_getNodeToken", "Getting POS Node Token");
            loadingMsgText.Add("POSNodeMgmt_delete", "Deleting POS Node");
            loadingMsgText.Add("POSNodeMgmt_save", "Saving POS Node");
            loadingMsgText.Add("POSNodeMgmt_CreateView", "Saving View");
            loadingMsgText.Add("POSNodeMgmt_DeleteView", "Deleting View");
            loadingMsgText.Add("POSNodeMgmt_DeleteViewsByStation", "Deleting Views");

            // Retrieve and getBySite share "Getting POS Detail". delete and save use lower-case
            // method names.
            loadingMsgText.Add("POSDetailMgmt_Retrieve", "Getting POS Detail");
            loadingMsgText.Add("POSDetailMgmt_delete", "Deleting POS Detail");
            loadingMsgText.Add("POSDetailMgmt_save", "Saving POS Detail");
            loadingMsgText.Add("POSDetailMgmt_getBySite", "Getting POS Detail");

            // upsert and Update share "Saving Payment Device", and Retrieve and getBySiteSeq share
            // "Getting Payment Device".
            loadingMsgText.Add("POSPaymentDeviceMgmt_Retrieve", "Getting Payment Device");
            loadingMsgText.Add("POSPaymentDeviceMgmt_getBySiteSeq", "Getting Payment Device");
            loadingMsgText.Add("POSPaymentDeviceMgmt_upsert", "Saving Payment Device");
            loadingMsgText.Add("POSPaymentDeviceMgmt_Update", "Saving Payment Device");
            loadingMsgText.Add("POSPaymentDeviceMgmt_delete", "Deleting Payment Device");

            // upsertdelete, upsert and Update all give "Saving Printer". getBySiteSeq and
            // getPosPrinters both give the plural "Getting Printers", and Retrieve gives the
            // singular "Getting Printer".
            loadingMsgText.Add("POSPrinterMgmt_Retrieve", "Getting Printer");
            loadingMsgText.Add("POSPrinterMgmt_getBySiteSeq", "Getting Printers");
            loadingMsgText.Add("POSPrinterMgmt_getPosPrinters", "Getting Printers");
            loadingMsgText.Add("POSPrinterMgmt_upsertdelete", "Saving Printer");
            loadingMsgText.Add("POSPrinterMgmt_upsert", "Saving Printer");
            loadingMsgText.Add("POSPrinterMgmt_Update", "Saving Printer");
            loadingMsgText.Add("POSPrinterMgmt_delete", "Deleting Printer");

            // These keys have three parts, with "OrderGroup" in the middle. As elsewhere, Get
            // matches the full string only. AddCategory and UpdateCategory share "Saving
            // Category".
            loadingMsgText.Add("POSPrinterOrderCatMgmt_OrderGroup_AddCategory", "Saving Category");
            loadingMsgText.Add("POSPrinterOrderCatMgmt_OrderGroup_UpdateCategory", "Saving Category");
            loadingMsgText.Add("POSPrinterOrderCatMgmt_OrderGroup_GetCategories", "Getting Categories");
            loadingMsgText.Add("POSPrinterOrderCatMgmt_OrderGroup_GetCategoryDtl", "Getting Category Detail");

            // upsertdelete and upsert share "Saving POS Printer Route". The two CheckforRouting
            // keys have separate device and node texts.
            loadingMsgText.Add("POSPrinterRouteMgmt_getBySite", "Getting POS Printer Route");
            loadingMsgText.Add("POSPrinterRouteMgmt_CheckforRoutingDevice", "Checking For Routing Device");
            loadingMsgText.Add("POSPrinterRouteMgmt_CheckforRoutingNode", "Checking For Routing Node");
            loadingMsgText.Add("POSPrinterRouteMgmt_upsertdelete", "Saving POS Printer Route");
            loadingMsgText.Add("POSPrinterRouteMgmt_upsert", "Saving POS Printer Route");
            loadingMsgText.Add("POSPrinterRouteMgmt_delete", "Deleting POS Printer Route");

            // getBySite and RetrieveBySite are different keys with the same text, "Getting POS
            // Settings", as are getBySiteCategory and RetrieveBySiteCategory. updateList,
            // UpdateDetail and Update all give "Saving POS Settings".
            loadingMsgText.Add("POSSettingsMgmt_updateList", "Saving POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_getBySite", "Getting POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_getBySiteCategory", "Getting POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_getTicketTrailersBySite", "Getting Ticket Trailers");
            loadingMsgText.Add("POSSettingsMgmt_UpdateDetail", "Saving POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_RetrieveBySite", "Getting POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_RetrieveBySiteCategory", "Getting POS Settings");
            loadingMsgText.Add("POSSettingsMgmt_Update", "Saving POS Settings");

            // Each layout, zone and table key has create, get, update and delete variants. Create
            // and Update of the same item share "Saving ..." text, and CheckLayoutAssignment has
            // its own wording.
            loadingMsgText.Add("POSTableMgmt_CreateLayout", "Saving Layout");
            loadingMsgText.Add("POSTableMgmt_CreateZones", "Saving Zones");
            loadingMsgText.Add("POSTableMgmt_CreateTables", "Saving Tables");
            loadingMsgText.Add("POSTableMgmt_GetLayouts", "Getting Layouts");
            loadingMsgText.Add("POSTableMgmt_GetZones", "Getting Zones");
            loadingMsgText.Add("POSTableMgmt_GetTables", "Getting Tables");
            loadingMsgText.Add("POSTableMgmt_UpdateLayout", "Saving Layout");
            loadingMsgText.Add("POSTableMgmt_UpdateZones", "Saving Zones");
            loadingMsgText.Add("POSTableMgmt_UpdateTables", "Saving Tables");
            loadingMsgText.Add("POSTableMgmt_DeleteLayout", "Deleting Layout");
            loadingMsgText.Add("POSTableMgmt_DeleteZones", "Deleting Zones");
            loadingMsgText.Add("POSTableMgmt_DeleteTables", "Deleting Tables");
            loadingMsgText.Add("POSTableMgmt_CheckLayoutAssignment", "Checking Layout Assignment");

            // Two wall keys, for retrieving and for saving a wall.
            loadingMsgText.Add("POSWallMgmt_Retrieve", "Getting Walls");
            loadingMsgText.Add("POSWallMgmt_UpdateWall", "Saving Wall");

            // PrepPullMgmt_AssignIngredients stores its own key as its value, and so do all seven
            // PrepPullSheetMgmt keys after it. Get returns those keys unchanged.
            loadingMsgText.Add("PrepPullMgmt_Create", "Saving Prep and Pull");
            loadingMsgText.Add("PrepPullMgmt_Retrieve", "Getting Prep and Pull");
            loadingMsgText.Add("PrepPullMgmt_Update", "Saving Prep and Pull");
            loadingMsgText.Add("PrepPullMgmt_AssignIngredients", "PrepPullMgmt_AssignIngredients");

            loadingMsgText.Add("PrepPullSheetMgmt_Create", "PrepPullSheetMgmt_Create");
            loadingMsgText.Add("PrepPullSheetMgmt_Retrieve", "PrepPullSheetMgmt_Retrieve");
            loadingMsgText.Add("PrepPullSheetMgmt_RetrieveSelectionList", "PrepPullSheetMgmt_RetrieveSelectionList");
            loadingMsgText.Add("PrepPullSheetMgmt_GetAvailablePrepItems", "PrepPullSheetMgmt_GetAvailablePrepItems");
            loadingMsgText.Add("PrepPullSheetMgmt_GetAvailableInvItems", "PrepPullSheetMgmt_GetAvailableInvItems");
            loadingMsgText.Add("PrepPullSheetMgmt_Update", "PrepPullSheetMgmt_Update");
            loadingMsgText.Add("PrepPullSheetMgmt_Delete", "PrepPullSheetMgmt_Delete");

            // Create and Update share "Saving Pre Shift Communication". RetrieveDetail has its own
            // detail text.
            loadingMsgText.Add("PreShiftCommunicationMgmt_Create", "Saving Pre Shift Communication");
            loadingMsgText.Add("PreShiftCommunicationMgmt_Retrieve", "Getting Pre Shift Communication");
            loadingMsgText.Add("PreShiftCommunicationMgmt_RetrieveDetail", "Getting Pre Shift Communication Detail");
            loadingMsgText.Add("PreShiftCommunicationMgmt_Update", "Saving Pre Shift Communication");

            // RetrieveList and Retrieve share "Getting Price Change", while RetrieveListbyMI gives
            // the plural. GetAllDetailbyPriceGrp and GetAllDetailbyHier both give "Getting Price
            // Change Detail".
            loadingMsgText.Add("PriceChangeMgmt_Create", "Saving Price Change");
            loadingMsgText.Add("PriceChangeMgmt_RetrieveList", "Getting Price Change");
            loadingMsgText.Add("PriceChangeMgmt_RetrieveListbyMI", "Getting Price Changes");
            loadingMsgText.Add("PriceChangeMgmt_Retrieve", "Getting Price Change");
            loadingMsgText.Add("PriceChangeMgmt_GetAllDetailbyPriceGrp", "Getting Price Change Detail");
            loadingMsgText.Add("PriceChangeMgmt_GetAllDetailbyHier", "Getting Price Change Detail");
            loadingMsgText.Add("PriceChangeMgmt_Update", "Saving Price Change");

            // The price event, price group, price rule change and price rule groups below each
            // follow the Create, Retrieve, Update pattern, with Create and Update sharing "Saving
            // ..." text.
            loadingMsgText.Add("PriceEventMgmt_Create", "Saving Price Event");
            loadingMsgText.Add("PriceEventMgmt_RetrieveList", "Getting Price Events");
            loadingMsgText.Add("PriceEventMgmt_Retrieve", "Getting Price Event");
            loadingMsgText.Add("PriceEventMgmt_Update", "Saving Price Event");

            loadingMsgText.Add("PriceGroupMgmt_Create", "Saving Price Group");
            loadingMsgText.Add("PriceGroupMgmt_Retrieve", "Getting Price Groupe");
            loadingMsgText.Add("PriceGroupMgmt_Update", "Saving Price Group");

            loadingMsgText.Add("PriceRuleChangeMgmt_Create", "Saving Price Rule Change");
            loadingMsgText.Add("PriceRuleChangeMgmt_Retrieve", "Getting Price Rule Change");
            loadingMsgText.Add("PriceRuleChangeMgmt_Update", "Saving Price Rule Change");

            loadingMsgText.Add("PriceRuleMgmt_Create", "Saving Price Rule");
            loadingMsgText.Add("PriceRuleMgmt_Retrieve", "Getting Price Rule");
            loadingMsgText.Add("PriceRuleMgmt_Update", "Saving Price Rule");

            // RetrieveByOrg and RetrieveByGrp both give "Getting Price Tier", and Create and
            // UpdateList both give "Saving Price Tier".
            loadingMsgText.Add("PriceTierMgmt_Create", "Saving Price Tier");
            loadingMsgText.Add("PriceTierMgmt_RetrieveByOrg", "Getting Price Tier");
            loadingMsgText.Add("PriceTierMgmt_RetrieveByGrp", "Getting Price Tier");
            loadingMsgText.Add("PriceTierMgmt_UpdateList", "Saving Price Tier");

            // Pricing and print job keys. The detail retrievals, GetPriceChangeDetails and
            // RetrieveDtl, each have their own text.
            loadingMsgText.Add("PricingMgmt_RetrieveList", "Getting Pricing");
            loadingMsgText.Add("PricingMgmt_GetPriceChangeDetails", "Getting Price Change Details");
            loadingMsgText.Add("PricingMgmt_UpdatePriceChangeItems", "Saving Price Change Items");

            loadingMsgText.Add("PrintJobMgmt_Retrieve", "Getting Print Job");
            loadingMsgText.Add("PrintJobMgmt_Update", "Saving Print Job");
            loadingMsgText.Add("PrintJobMgmt_RetrieveDtl", "Getting Print Job Detail");

            // Section keys, then line keys. LineMgmt_Create and LineMgmt_Update share "Saving
            // Lines".
            loadingMsgText.Add("SectionMgmt_RetrieveList", "Getting Sections");
            loadingMsgText.Add("SectionMgmt_RetrieveDtl", "Getting Section Detail");
            loadingMsgText.Add("SectionMgmt_UpdateDtl", "Saving Section Detail");

            loadingMsgText.Add("LineMgmt_Create", "Saving Lines");
            loadingMsgText.Add("LineMgmt_Retrieve", "Getting Lines");
            loadingMsgText.Add("LineMgmt_Update", "Saving Lines");
            loadingMsgText.Add("LineMgmt_RetrieveList", "Getting Line");
            loadingMsgText.Add("LineMgmt_RetrieveVariable", "Getting Line Variable");
            loadingMsgText.Add("LineMgmt_RetrieveDtl", "Getting Line Detail");

            // CalculationMgmt and ConditionMgmt each have one RetrieveList key.
            loadingMsgText.Add("CalculationMgmt_RetrieveList", "Getting Calculations");

            loadingMsgText.Add("ConditionMgmt_RetrieveList", "Getting Conditions");

            // Two promo giveaway keys. The detail and type keys nested under PromoGiveawayMgmt are
            // in the later block.
            loadingMsgText.Add("PromoGiveawayMgmt_RetrievePromoItemCost", "Getting Item Cost");
            loadingMsgText.Add("PromoGiveawayMgmt_StartPost", "Starting Post");

            // Retrieve and RetrieveList share "Getting Purchase Order". Post returns the bare word
            // "Posting".
            loadingMsgText.Add("PurchaseOrderMgmt_Create", "Saving Purchase Order");
            loadingMsgText.Add("PurchaseOrderMgmt_Retrieve", "Getting Purchase Order");
            loadingMsgText.Add("PurchaseOrderMgmt_RetrieveList", "Getting Purchase Order");
            loadingMsgText.Add("PurchaseOrderMgmt_Delete", "Deleting Purchase Order");
            loadingMsgText.Add("PurchaseOrderMgmt_RetrieveAvailableItems", "Getting Available Items");
            loadingMsgText.Add("PurchaseOrderMgmt_Update", "Saving Purchase Order");
            loadingMsgText.Add("PurchaseOrderMgmt_Post", "Posting");

            // Each reason key has its own text. retrieveChkRequestReasons begins with a lower-case
            // letter and must match that casing.
            loadingMsgText.Add("ReasonMgmt_Create", "Saving Reason");
            loadingMsgText.Add("ReasonMgmt_Retrieve", "Getting Reason");
            loadingMsgText.Add("ReasonMgmt_RetriveAssignment", "Getting Reason Assignments");
            loadingMsgText.Add("ReasonMgmt_retrieveChkRequestReasons", "Getting Check Request Reasons");
            loadingMsgText.Add("ReasonMgmt_UpdatePIOReason", "Saving Paid/Out Reason");

            // Retrieve and RetrieveList give "Getting Invoices", RetrievebyPO and RetrievebyID
            // give "Getting Invoice", and RCPost and RCUnPost give the short "Post" and "Unpost".
            loadingMsgText.Add("ReceiveMgmt_Create", "Saving Receive");
            loadingMsgText.Add("ReceiveMgmt_DuplicateInvoiceCheck", "Checking For Duplicate Invoice");
            loadingMsgText.Add("ReceiveMgmt_GetImageRequired", "Getting Image Requirements");
            loadingMsgText.Add("ReceiveMgmt_GetAvailableGLs", "Getting Available GLs");
            loadingMsgText.Add("ReceiveMgmt_GetAvailableItems", "Getting Available Items");
            loadingMsgText.Add("ReceiveMgmt_Retrieve", "Getting Invoices");
            loadingMsgText.Add("ReceiveMgmt_RetrieveExportList", "Getting Export List");
            loadingMsgText.Add("ReceiveMgmt_RetrievebyPO", "Getting Invoice");
            loadingMsgText.Add("ReceiveMgmt_RetrievebyID", "Getting Invoice");
            loadingMsgText.Add("ReceiveMgmt_RetrieveList", "Getting Invoices");
            loadingMsgText.Add("ReceiveMgmt_RCPost", "Post");
            loadingMsgText.Add("ReceiveMgmt_RCUnPost", "Unpost");
            loadingMsgText.Add("ReceiveMgmt_Update", "Saving Invoice");
            loadingMsgText.Add("ReceiveMgmt_Delete", "Deleting Invoice");

            // GetList and GetListbyCat both give "Getting Recipes". RecipeMgmt_GetValidUOMTs has
            // different text from InventoryItemMgmt_GetValidUOMTs, although the method names
            // match.
            loadingMsgText.Add("RecipeMgmt_Retrieve", "Getting Recipe");
            loadingMsgText.Add("RecipeMgmt_UpdateList", "Saving Recipe");
            loadingMsgText.Add("RecipeMgmt_GetCatList", "Getting Recipe Categories");
            loadingMsgText.Add("RecipeMgmt_GetList", "Getting Recipes");
            loadingMsgText.Add("RecipeMgmt_GetValidUOMTs", "Getting Unit of Measure Types");
            loadingMsgText.Add("RecipeMgmt_GetListbyCat", "Getting Recipes");
            loadingMsgText.Add("RecipeMgmt_AssignIngredients", "Getting Assigned Ingredients");
            loadingMsgText.Add("RecipeMgmt_UpdateUOMConversion", "Saving UOM Conversion");

            // Three report keys. A nested key for eligible report parameters appears further down.
            loadingMsgText.Add("ReportMgmt_GetParameterType", "Getting Parameter Types");
            loadingMsgText.Add("ReportMgmt_Retrieve", "Getting Report");
            loadingMsgText.Add("ReportMgmt_RetrieveReportDataTable", "Getting Report Table");

            // The reservation book, reservation schedule and reservation keys each have Create and
            // Update sharing "Saving ..." text. Reservation adds RetrieveAvailable and Cancel.
            loadingMsgText.Add("ReservationBookMgmt_Create", "Saving Reservation Book");
            loadingMsgText.Add("ReservationBookMgmt_Retrieve", "Getting Reservation Book");
            loadingMsgText.Add("ReservationBookMgmt_Update", "Saving Reservation Book");
            loadingMsgText.Add("ReservationBookMgmt_Delete", "Deleting Reservation Book");

            loadingMsgText.Add("ReservationScheduleMgmt_Create", "Saving Reservation Schedule");
            loadingMsgText.Add("ReservationScheduleMgmt_Retrieve", "Getting Reservation Schedule");
            loadingMsgText.Add("ReservationScheduleMgmt_Update", "Saving Reservation Schedule");
            loadingMsgText.Add("ReservationScheduleMgmt_Delete", "Deleting Reservation Schedule");

            loadingMsgText.Add("ReservationMgmt_Create", "Saving Reservation");
            loadingMsgText.Add("ReservationMgmt_Retrieve", "Getting Reservations");
            loadingMsgText.Add("ReservationMgmt_RetrieveAvailable", "Getting Available Reservations");
            loadingMsgText.Add("ReservationMgmt_Update", "Saving Reservation");
            loadingMsgText.Add("ReservationMgmt_Cancel", "Canceling Reservation");

            // ReviewMgmt_Retrieve has its own text. Both EmpReviewMgmt values equal their keys.
            loadingMsgText.Add("ReviewMgmt_Retrieve", "Getting Review");

            loadingMsgText.Add("EmpReviewMgmt_Create", "EmpReviewMgmt_Create");
            loadingMsgText.Add("EmpReviewMgmt_Retrieve", "EmpReviewMgmt_Retrieve");

            // Retrieve gives the singular "Getting Role", while RetrieveAll, RetrieveEmpRoles and
            // RetrieveSelectionList all give "Getting Roles". UpdateEmployeeRoles shares "Saving
            // Role" with Update.
            loadingMsgText.Add("RoleMgmt_Create", "Saving Role");
            loadingMsgText.Add("RoleMgmt_Retrieve", "Getting Role");
            loadingMsgText.Add("RoleMgmt_RetrieveAll", "Getting Roles");
            loadingMsgText.Add("RoleMgmt_CreateEmpRoles", "Saving Roles");
            loadingMsgText.Add("RoleMgmt_RetrieveEmpRoles", "Getting Roles");
            loadingMsgText.Add("RoleMgmt_RetrieveSelectionList", "Getting Roles");
            loadingMsgText.Add("RoleMgmt_Update", "Saving Role");
            loadingMsgText.Add("RoleMgmt_UpdateAssignemt", "Saving Role Assignment");
            loadingMsgText.Add("RoleMgmt_UpdateEmployeeRoles", "Saving Role");
            loadingMsgText.Add("RoleMgmt_RetrieveRoleAssignments", "Getting Role Assignments");

            // Create, Copy and CopyExisting all give "Saving Schedule". RetrieveWeekEndDates and
            // RetrieveWeekEndDatesReports share "Getting Schedule Dates".
            loadingMsgText.Add("ScheduleMgmt_Create", "Saving Schedule");
            loadingMsgText.Add("ScheduleMgmt_Copy", "Saving Schedule");
            loadingMsgText.Add("ScheduleMgmt_CopyExisting", "Saving Schedule");
            loadingMsgText.Add("ScheduleMgmt_GetScheduleForRequests", "Getting Schedules");
            loadingMsgText.Add("ScheduleMgmt_Retrieve", "Getting Schedule");
            loadingMsgText.Add("ScheduleMgmt_RetrieveWeekEndDates", "Getting Schedule Dates");
            loadingMsgText.Add("ScheduleMgmt_RetrieveCopySchedWkEnd", "Getting Schedule");
            loadingMsgText.Add("ScheduleMgmt_RetrieveStartDate", "Getting Schedule Start Date");
            loadingMsgText.Add("ScheduleMgmt_RetrieveWeekEndDatesReports", "Getting Schedule Dates");
            loadingMsgText.Add("ScheduleMgmt_RetrieveApproveScheduleConfirmationMessages", "Getting Schedule Approve Schedule Confirmation Messages");
            loadingMsgText.Add("ScheduleMgmt_Update", "Saving Schedule");

            // ScheduleSettingsMgmt and ServiceChargeMgmt keys. RetrieveByOrg and Retrieve share
            // "Getting Service Charge".
            loadingMsgText.Add("ScheduleSettingsMgmt_Retrieve", "Getting Schedule Settings");

            loadingMsgText.Add("ServiceChargeMgmt_Create", "Saving Service Charge");
            loadingMsgText.Add("ServiceChargeMgmt_RetrieveByOrg", "Getting Service Charge");
            loadingMsgText.Add("ServiceChargeMgmt_Retrieve", "Getting Service Charge");
            loadingMsgText.Add("ServiceChargeMgmt_Update", "Saving Service Charge");


            // Retrieve, RetrieveListSimple and RetrieveByOrg all give "Getting Site", and Create
            // and Update share "Saving Site".
            loadingMsgText.Add("SiteMgmt_Create", "Saving Site");
            loadingMsgText.Add("SiteMgmt_Copy", "Copying Site");
            loadingMsgText.Add("SiteMgmt_Retrieve", "Getting Site");
            loadingMsgText.Add("SiteMgmt_RetrieveListSimple", "Getting Site");
            loadingMsgText.Add("SiteMgmt_RetrieveByOrg", "Getting Site");
            loadingMsgText.Add("SiteMgmt_GetTimeZoneDescriptions", "Getting Time Zones");
            loadingMsgText.Add("SiteMgmt_GetTimeZone", "Getting Time Zoned");
            loadingMsgText.Add("SiteMgmt_GetSettingsVersions", "Getting Settings Versions");
            loadingMsgText.Add("SiteMgmt_GetNavigationTypes", "Getting Navigation Types");
            loadingMsgText.Add("SiteMgmt_GetPOSScreenBackgrounds", "Getting POS Screen Backgrounds");
            loadingMsgText.Add("SiteMgmt_Update", "Saving Site");
            loadingMsgText.Add("SiteMgmt_UpdateIWOOActiveFlags", "Saving IWOO Active Flags");
            loadingMsgText.Add("SiteMgmt_GetInstallFiles", "Getting Install Files");
            loadingMsgText.Add("SiteMgmt_CheckHealthStatus", "Checking Health Status");

            // "IWOOSiteMgmt" and "SiteIwooFieldsMgmt" are different prefixes. Because of
            // case-sensitive matching, "IWOO" and "Iwoo" in a key are not interchangeable.
            loadingMsgText.Add("IWOOSiteMgmt_Retrieve", "Getting IWOO Site");
            loadingMsgText.Add("IWOOSiteMgmt_Update", "Saving IWOO Site");

            loadingMsgText.Add("SiteIwooFieldsMgmt_Retrieve", "Getting Site Iwoo Fields");
            loadingMsgText.Add("SiteIwooFieldsMgmt_Update", "Saving Site Iwoo Fields");

            // Site document keys, then site hours keys. The three-part ImagesMgmt_SiteDocumentMgmt
            // keys in the nested block are separate entries with their own text.
            loadingMsgText.Add("SiteDocumentMgmt_Create", "Saving Site Document");
            loadingMsgText.Add("SiteDocumentMgmt_Retrieve", "Getting Site Document");
            loadingMsgText.Add("SiteDocumentMgmt_Delete", "Deleting Site Document");

            loadingMsgText.Add("SiteHoursMgmt_Retrieve", "Getting Site Hours");
            loadingMsgText.Add("SiteHoursMgmt_Update", "Saving Site Hours");


            // Create and Update share "Saving Tip Share". The detail keys with a DtlMgmt segment
            // are further down.
            loadingMsgText.Add("TipShareMgmt_Create", "Saving Tip Share");
            loadingMsgText.Add("TipShareMgmt_Retrieve", "Getting Tip Share");
            loadingMsgText.Add("TipShareMgmt_Update", "Saving Tip Share");
            loadingMsgText.Add("TipShareMgmt_Delete", "Deleting Tip Share");

            // RetrieveMenu and RetrieveEditableList both give "Getting Site Menu", while GetMenu
            // gives the shorter "Getting Menu".
            loadingMsgText.Add("SiteMenuMgmt_GetMenu", "Getting Menu");
            loadingMsgText.Add("SiteMenuMgmt_RetrieveMenu", "Getting Site Menu");
            loadingMsgText.Add("SiteMenuMgmt_RetrieveEditableList", "Getting Site Menu");
            loadingMsgText.Add("SiteMenuMgmt_Create", "Saving Site Menu");
            loadingMsgText.Add("SiteMenuMgmt_Update", "Saving Site Menu");

            // All four SQLJob values equal their keys, so for these keys Get returns the same text
            // it would for a missing key.
            loadingMsgText.Add("SQLJob_Create", "SQLJob_Create");
            loadingMsgText.Add("SQLJob_RetrieveList", "SQLJob_RetrieveList");
            loadingMsgText.Add("SQLJob_Update", "SQLJob_Update");
            loadingMsgText.Add("SQLJob_Delete", "SQLJob_Delete");

            // StateMgmt and CountryMgmt retrieval keys, each with its own text.
            loadingMsgText.Add("StateMgmt_Retrieve", "Getting States");
            loadingMsgText.Add("CountryMgmt_Retrieve", "Getting Countries");
            loadingMsgText.Add("CountryMgmt_RetrieveCodes", "Getting Codes");

            // SupplierMgmt_Create and SupplierMgmt_New both give "Saving Supplier".
            // UpdateSupplierGroups and updateSupplierItemGroups share "Saving Supplier Groups".
            // The lower-case SupplierGLMgmt method names must match exactly.
            loadingMsgText.Add("SupplierGLMgmt_create", "Saving Supplier GL");
            loadingMsgText.Add("SupplierGLMgmt_delete", "Deleting Supplier GL");
            loadingMsgText.Add("SupplierItemMgmt_AddNew", "Saving Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_GetListbyInvItem", "Getting Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_GetListbySupplier", "Getting Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_Update", "Saving Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_Delete", "Deleting Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_RetrievebySeq", "Getting Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_RetrieveSelectionListbyOrgHier", "Getting Supplier Item");
            loadingMsgText.Add("SupplierItemMgmt_EdiOnlyCheck", "Checking Edi Only");
            loadingMsgText.Add("SupplierMgmt_GetItemGroups", "Getting Item Groups");
            loadingMsgText.Add("SupplierMgmt_GetSupplierGroups", "Getting Item Groups");
            loadingMsgText.Add("SupplierMgmt_Create", "Saving Supplier");
            loadingMsgText.Add("SupplierMgmt_UpdateSupplierGroups", "Saving Supplier Groups");
            loadingMsgText.Add("SupplierMgmt_GetList", "Getting Suppliers");
            loadingMsgText.Add("SupplierMgmt_GetFileTypes", "Getting Supplier File Types");
            loadingMsgText.Add("SupplierMgmt_New", "Saving Supplier");
            loadingMsgText.Add("SupplierMgmt_Retrieve", "Getting Supplier");
            loadingMsgText.Add("SupplierMgmt_RetrieveSelectionList", "Getting Suppliers");
            loadingMsgText.Add("SupplierMgmt_Update", "Saving Supplier");
            loadingMsgText.Add("SupplierMgmt_updateSupplierItems", "Saving Supplier Items");
            loadingMsgText.Add("SupplierMgmt_updateSupplierItemGroups", "Saving Supplier Groups");
            loadingMsgText.Add("SupplierMgmt_updateEDIInformaiton", "Saving Supplier EDI Information");

            // Support keys, followed by tax category keys. GetAssignedItems and GetAvailableItems
            // have the same text as the matching TemplateMgmt keys, although the keys themselves
            // differ.
            loadingMsgText.Add("SupportMgmt_SendSupportReq", "Sending Support Request");
            loadingMsgText.Add("SupportMgmt_Get", "Getting Support");

            loadingMsgText.Add("TaxCategoryMgmt_Create", "Saving Tax Category");
            loadingMsgText.Add("TaxCategoryMgmt_Retrieve", "Getting Tax Category");
            loadingMsgText.Add("TaxCategoryMgmt_Update", "TSaving Tax Category");
            loadingMsgText.Add("TaxCategoryMgmt_GetAssignedItems", "Getting Assigned Items");
            loadingMsgText.Add("TaxCategoryMgmt_GetAvailableItems", "Getting Available Items");

            // Retrieve gives the singular "Getting Tax" and RetrieveList gives "Getting Taxes".
            // Create and Update share "Saving Tax".
            loadingMsgText.Add("TaxesMgmt_Create", "Saving Tax");
            loadingMsgText.Add("TaxesMgmt_Retrieve", "Getting Tax");
            loadingMsgText.Add("TaxesMgmt_RetrieveList", "Getting Taxes");
            loadingMsgText.Add("TaxesMgmt_Update", "Saving Tax");

            // Retrieve and RetrieveList differ between singular and plural text. Create and Delete
            // each have their own wording.
            loadingMsgText.Add("TaxGroupMgmt_Retrieve", "Getting Tax Group");
            loadingMsgText.Add("TaxGroupMgmt_RetrieveList", "Getting Tax Groups");
            loadingMsgText.Add("TaxGroupMgmt_Create", "Saving Tax Group");
            loadingMsgText.Add("TaxGroupMgmt_UpdateList", "Getting Tax Groups");
            loadingMsgText.Add("TaxGroupMgmt_Delete", "Deleting Tax Group");

            // TCPackage keys each have create, retrieve, update and delete variants. The commands,
            // files and steps keys nested under this prefix come later.
            loadingMsgText.Add("TCPackageMgmt_Create", "Saving Tin Can Package");
            loadingMsgText.Add("TCPackageMgmt_Retrieve", "Getting Tin Can Package");
            loadingMsgText.Add("TCPackageMgmt_Update", "Saving Tin Can Package");
            loadingMsgText.Add("TCPackageMgmt_Delete", "Deleting Tin Can Package");

            // RetrieveSelectionList and RetrieveList share "Getting Template". GetAvailableItems
            // and GetAssignedItems each have their own text.
            loadingMsgText.Add("TemplateMgmt_Create", "Saving Template");
            loadingMsgText.Add("TemplateMgmt_RetrieveSelectionList", "Getting Template");
            loadingMsgText.Add("TemplateMgmt_RetrieveList", "Getting Template");
            loadingMsgText.Add("TemplateMgmt_Update", "Saving Template");
            loadingMsgText.Add("TemplateMgmt_Delete", "Deleting Template");
            loadingMsgText.Add("TemplateMgmt_GetAvailableItems", "Getting Available Items");
            loadingMsgText.Add("TemplateMgmt_GetAssignedItems", "Getting Assigned Items");

            // Create and Update share "Saving Tenders", and RetrieveSelectionList and Retrieve
            // share "Getting Tenders".
            loadingMsgText.Add("TenderMgmt_RetrieveSelectionList", "Getting Tenders");
            loadingMsgText.Add("TenderMgmt_Create", "Saving Tenders");
            loadingMsgText.Add("TenderMgmt_Update", "Saving Tenders");
            loadingMsgText.Add("TenderMgmt_Retrieve", "Getting Tenders");

            // All three TestMgmt values equal their keys. getApprovedTests and submitAnswers begin
            // with lower-case letters, and their casing must match.
            loadingMsgText.Add("TestMgmt_getApprovedTests", "TestMgmt_getApprovedTests");
            loadingMsgText.Add("TestMgmt_RetrieveByEmp", "TestMgmt_RetrieveByEmp");
            loadingMsgText.Add("TestMgmt_submitAnswers", "TestMgmt_submitAnswers");

            // RetrieveTimeCards and GetByEmployee share "Getting Timecards". PostPayPeriod and
            // UnpostPayPeriod give different text, so the result tells them apart.
            loadingMsgText.Add("TimecardMgmt_RetrieveTimeCards", "Getting Timecards");
            loadingMsgText.Add("TimecardMgmt_GetByEmployee", "Getting Timecards");
            loadingMsgText.Add("TimecardMgmt_PostPayPeriod", "Posting Pay Period");
            loadingMsgText.Add("TimecardMgmt_UnpostPayPeriod", "Unposting Pay Period");
            loadingMsgText.Add("TimecardMgmt_retrieveApprovePayrollConfirmationMessages", "Getting Approve Payroll Confirmation Messages");
            loadingMsgText.Add("TimecardMgmt_TimepunchChkr", "Checking Timepunch");

            // Each of the twenty-four TinCanMgmt keys has its own text. Start and stop pairs, such
            // as startReceiveService and stopReceiveService, give "Starting" and "Stopping"
            // wording. Most method names begin with a lower-case letter and must match exactly.
            loadingMsgText.Add("TinCanMgmt_getInbound", "Getting Inbound");
            loadingMsgText.Add("TinCanMgmt_getOutbound", "Getting Outbound");
            loadingMsgText.Add("TinCanMgmt_getTime", "Getting Time");
            loadingMsgText.Add("TinCanMgmt_getReceiveStatus", "Getting Receive Status");
            loadingMsgText.Add("TinCanMgmt_getSendStatus", "Getting Send Status");
            loadingMsgText.Add("TinCanMgmt_startReceiveService", "Starting Receive Service");
            loadingMsgText.Add("TinCanMgmt_stopReceiveService", "Stopping Receive Service");
            loadingMsgText.Add("TinCanMgmt_startSendService", "Starting Send Service");
            loadingMsgText.Add("TinCanMgmt_stopSendService", "Stopping Send Service");
            loadingMsgText.Add("TinCanMgmt_pingSite", "Ping Site");
            loadingMsgText.Add("TinCanMgmt_getSiteControllerRegKeys", "Getting Site Controller Reg Keys");
            loadingMsgText.Add("TinCanMgmt_GetConnectionHistory", "Getting Connection History");
            loadingMsgText.Add("TinCanMgmt_updateSiteControllerRegKeys", "Update Site Controller Reg Keys");
            loadingMsgText.Add("TinCanMgmt_getConsoleForSite", "Getting Console For Site");
            loadingMsgText.Add("TinCanMgmt_eodResend", "Resending EOD");
            loadingMsgText.Add("TinCanMgmt_pingTinCan", "Pinging Tin Can");
            loadingMsgText.Add("TinCanMgmt_getWarningConsole", "Getting Warning Console");
            loadingMsgText.Add("TinCanMgmt_getTinCanConsole", "Getting Tin Can Console");
            loadingMsgText.Add("TinCanMgmt_startTinCan", "Starting Tin Can");
            loadingMsgText.Add("TinCanMgmt_stopTinCan", "Stopping Tin Can");
            loadingMsgText.Add("TinCanMgmt_releaseThrottle", "Releasing Throttle");
            loadingMsgText.Add("TinCanMgmt_reloadSiteInfo", "Reloading Site Info");
            loadingMsgText.Add("TinCanMgmt_reloadSQLJobs", "Reloading SQL Jobs");
            loadingMsgText.Add("TinCanMgmt_GetLastKnownIP", "Getting Last Known IP");

            // Training keys, then units of measure. GetList and Search share "Getting Units of
            // Measure", and SaveList and Create share "Saving Unit of Measure".
            loadingMsgText.Add("TrainingMgmt_Create", "Saving Training");
            loadingMsgText.Add("TrainingMgmt_Retrieve", "Getting Training");
            loadingMsgText.Add("TrainingMgmt_Update", "Saving Training");

            loadingMsgText.Add("UnitsofMeasureMgmt_GetList", "Getting Units of Measure");
            loadingMsgText.Add("UnitsofMeasureMgmt_Search", "Getting Units of Measure");
            loadingMsgText.Add("UnitsofMeasureMgmt_SaveList", "Saving Unit of Measure");
            loadingMsgText.Add("UnitsofMeasureMgmt_Create", "Saving Unit of Measure");
            loadingMsgText.Add("UnitsofMeasureMgmt_Delete", "Deleting Unit of Measure");
            // UnitsofMeasureTypesMgmt_Test and UnitsofMeasureTypesMgmt_GetList both give "Getting
            // Unit of Measure Types".
            loadingMsgText.Add("UnitsofMeasureTypesMgmt_Test", "Getting Unit of Measure Types");
            loadingMsgText.Add("UnitsofMeasureTypesMgmt_GetList", "Getting Unit of Measure Types");

            // LoginEnterprise and LoginEnterpriseGUAC give "Logging in...", and Get returns that
            // text as stored, including the trailing dots. This is different from the "Logging In"
            // text of the EmployeeMgmt login keys. Five retrieval keys (GUACRetrievebyTokenOrg,
            // Retrieve, RetrievebyToken, RetrievebyEmail and LoginStaffSite), plus DeviceLogin,
            // give "Getting User".
            loadingMsgText.Add("UserMgmt_Create", "Saving User");
            loadingMsgText.Add("UserMgmt_GUACCreateUser", "Saving User");
            loadingMsgText.Add("UserMgmt_GUACRetrievebyTokenOrg", "Getting User");
            loadingMsgText.Add("UserMgmt_Retrieve", "Getting User");
            loadingMsgText.Add("UserMgmt_RetrievebyToken", "Getting User");
            loadingMsgText.Add("UserMgmt_RetrievebyEmail", "Getting User");
            loadingMsgText.Add("UserMgmt_VerifiyEmail", "Verify Email");
            loadingMsgText.Add("UserMgmt_LoginEnterprise", "Logging in...");
            loadingMsgText.Add("UserMgmt_LoginEnterpriseGUAC", "Logging in...");
            loadingMsgText.Add("UserMgmt_LoginStaffSite", "Getting User");
            loadingMsgText.Add("UserMgmt_DeviceLogin", "Getting User");
            loadingMsgText.Add("UserMgmt_ForgotPswd", "Forgot Password");
            loadingMsgText.Add("UserMgmt_ForgotPswdGUAC", "Forgot Password");
            loadingMsgText.Add("UserMgmt_Update", "Saving User");
            loadingMsgText.Add("UserMgmt_UpdatePassword", "Saving User Password");
            loadingMsgText.Add("UserMgmt_VerifyUser", "Verify User");
            loadingMsgText.Add("UserMgmt_EmailVailidation", "Email Validation");

            // Waitlist reason keys. CreateReason and UpdateReasons share "Saving Waitlist Reason",
            // and RetrieveListReason gives the plural.
            loadingMsgText.Add("WaitlistMgmt_CreateReason", "Saving Waitlist Reason");
            loadingMsgText.Add("WaitlistMgmt_RetrieveListReason", "Getting Waitlist Reasons");
            loadingMsgText.Add("WaitlistMgmt_RetrieveReason", "Getting Waitlist Reason");
            loadingMsgText.Add("WaitlistMgmt_UpdateReasons", "Saving Waitlist Reason");

            //Nested
            loadingMsgText.Add("BlogMgmt_BlogCategoryMgmt_Retrieve", "Getting Blog Categories");
            // The keys from here to the end go into the same dictionary as those above, with no
            // separate table. A longer key such as "BreakMgmt_BreakDtlMgmt_Retrieve" is found only
            // when Get is passed that whole string. It does not fall back to "BreakMgmt_Retrieve".
            loadingMsgText.Add("BreakMgmt_BreakDtlMgmt_Retrieve", "Getting Break Detail");
            loadingMsgText.Add("BreakMgmt_BreakDtlMgmt_RetrieveAssigned", "Getting Assigned Break Detail");
            loadingMsgText.Add("BreakMgmt_BreakDtlMgmt_RestrieveAvailable", "Getting Available Break Detail");
            loadingMsgText.Add("BreakMgmt_BreakDtlMgmt_Update", "Saving Assigned Break Detail");
            // Budget, bulletin board and customer display detail keys. The
            // CustomerDisplayMgmt_TypesMgmt_Retrieve key gives "Getting Types", as
            // AlertTypes_Retrieve and DownloadMgmt_getTypesByRole do.
            loadingMsgText.Add("BudgetMgmt_DetailMgmt_Retrieve", "Getting Budget Detail");
            loadingMsgText.Add("BudgetMgmt_DetailMgmt_Update", "Saving Budget Detail");
            loadingMsgText.Add("BulletinBoardMgmt_BulletinBoardDtlMgmt_Retrieve", "Getting Bulletin Board Detail");
            loadingMsgText.Add("BulletinBoardMgmt_BulletinBoardDtlMgmt_Update", "Saving Bulletin Board Detail");
            loadingMsgText.Add("CustomerDisplayMgmt_CustomerDisplayDtlMgmt_Retrieve", "Getting Customer Display Detail");
            loadingMsgText.Add("CustomerDisplayMgmt_CustomerDisplayDtlMgmt_Update", "Saving Customer Display Detail");
            loadingMsgText.Add("CustomerDisplayMgmt_TypesMgmt_Retrieve", "Getting Types");

            // Create and Update share "Saving Combo Section Item", and Delete has its own text.
            loadingMsgText.Add("ComboSectionMgmt_ComboSectionItemMgmt_Create", "Saving Combo Section Item");
            loadingMsgText.Add("ComboSectionMgmt_ComboSectionItemMgmt_Update", "Saving Combo Section Item");
            loadingMsgText.Add("ComboSectionMgmt_ComboSectionItemMgmt_Delete", "Deleting Combo Section Item");

            // Concept API token keys: Create gives "Saving API Token" and Retrieve gives "Getting
            // API Token".
            loadingMsgText.Add("ConceptMgmt_APITokenMgmt_Create", "Saving API Token");
            loadingMsgText.Add("ConceptMgmt_APITokenMgmt_Retrieve", "Getting API Token");

            // Two cost of sales keys with three parts, each with its own retrieval text.
            loadingMsgText.Add("CostOfSalesMgmt_CostOfSalesDetailMgmt_Retrieve", "Getting Cost of Sales Detail");
            loadingMsgText.Add("CostOfSalesMgmt_CostOfSalesCountComparisonMgmt_Retrieve", "Getting Cost of Sales Count Comparison");

            // Count keys nested one level, for items, GL accounts and storage. StorageMgmt has
            // both Create and Retrieve.
            loadingMsgText.Add("CountMgmt_CountItemMgmt_Retrieve", "Getting Count Items");
            loadingMsgText.Add("CountMgmt_CountGLAccountMgmt_Retrieve", "Getting Count GL Accounts");
            loadingMsgText.Add("CountMgmt_StorageMgmt_Create", "Saving Storage");
            loadingMsgText.Add("CountMgmt_StorageMgmt_Retrieve", "Getting Storage");

            // A run of one-level nested keys for dashboard items, manager card, department, and
            // destination groups. Each returns text naming its child segment.
            loadingMsgText.Add("DashBoardMgmt_DashBoardItemMgmt_Retrieve", "Getting Dashboard Items");
            loadingMsgText.Add("ManagerCardMgmt_ScheduledEmployeesMgmt_Retrieve", "Getting Scheduled Employees");
            loadingMsgText.Add("DepartmentMgmt_DepartmentSalesDtlMgmt_Retrieve", "Getting Department Sales Detail");
            loadingMsgText.Add("DepartmentMgmt_DepartmentSalesDtlMgmt_Update", "Saving Department Sales Detail");
            loadingMsgText.Add("DestinationMgmt_DestinationGroupMgmt_Retrieve", "Getting Destination Groups");
            // The EmployeeMgmt nested keys cover status, fingerprints, jobs, vouchers,
            // certifications, ethnicity, I9, staff list and stats. Retrieve and
            // GetEmpJobAssignment under EmployeeJobMgmt share "Getting Employee Job".
            // EmployeeJobMgmt_updatePassword gives the same "Saving Password" as the top-level
            // EmployeeMgmt_updatePassword.
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_Retrieve", "Getting Status");
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_GetStatusOptions", "Getting Status Options");
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_UpdateStatus", "Saving Status");
            loadingMsgText.Add("EmployeeMgmt_FingerprintsMgmt_Create", "Saving Fingerprints");
            loadingMsgText.Add("EmployeeMgmt_FingerprintsMgmt_Retrieve", "Getting Fingerprints");
            loadingMsgText.Add("EmployeeMgmt_FingerprintsMgmt_Update", "Saving Fingerprints");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_Retrieve", "Getting Employee Job");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_RetrieveHistory", "Getting Job History");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_RetrieveByPayPeriod", "Getting Employee Jobs");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_GetEmpJobAssignment", "Getting Employee Job");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_Update", "Saving Employee Job");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_DeactivateEmpJob", "Deactivating Employee Job");
            loadingMsgText.Add("EmployeeMgmt_EmployeeJobMgmt_updatePassword", "Saving Password");
            loadingMsgText.Add("EmployeeMgmt_VoucherDetailMgmt_Update", "Saving Voucher Detail");
            loadingMsgText.Add("EmployeeMgmt_EmpCertificationsMgmt_Create", "Saving Certifications");
            loadingMsgText.Add("EmployeeMgmt_EmpCertificationsMgmt_Update", "Saving Certifications");
            loadingMsgText.Add("EmployeeMgmt_EthnicityMgmt_Retrieve", "Getting Ethnicity");
            loadingMsgText.Add("EmployeeMgmt_I9Mgmt_RetrieveI9Doc", "Getting I9 Documents");
            loadingMsgText.Add("EmployeeMgmt_I9Mgmt_SendI9Email", "Sending I9 Email");
            loadingMsgText.Add("EmployeeMgmt_I9Mgmt_Update", "Saving I9");
            loadingMsgText.Add("EmployeeMgmt_StaffListMgmt_RetrieveActiveInfoList", "Getting Active Info List");
            loadingMsgText.Add("EmployeeMgmt_StatstMgmt_Retrieve", "Getting Employee Stats");
            // GL account group detail keys with create, retrieve, update and delete variants.
            // Create and Update share the same "Saving" text.
            loadingMsgText.Add("GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Create", "Saving GL Account Group Detail");
            loadingMsgText.Add("GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Retrieve", "Getting GL Account Group Detail");
            loadingMsgText.Add("GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Update", "Saving GL Account Group Detail");
            loadingMsgText.Add("GLAccountGroupMgmt_GLAcctGrpDtlMgmt_Delete", "Deleting GL Account Group Detail");
            // Guest detail keys are matched with the middle segment exactly as written here.
            // Create and Update share "Saving Guest Detail".
            loadingMsgText.Add("GuestMgmt_GusetDetailMgmt_Create", "Saving Guest Detail");
            loadingMsgText.Add("GuestMgmt_GusetDetailMgmt_Retrieve", "Getting Guest Detail");
            loadingMsgText.Add("GuestMgmt_GusetDetailMgmt_Update", "Saving Guest Detail");
            // "HierarchyMgmt_hierarchyDefMgmt_Retrieve" has a lower-case h in its middle segment,
            // and the match is case-sensitive, so only that casing finds it. The HierarchyDtlMgmt
            // keys use an upper-case H.
            loadingMsgText.Add("HierarchyMgmt_hierarchyDefMgmt_Retrieve", "Getting Hierarchy");
            loadingMsgText.Add("HierarchyMgmt_HierarchyDtlMgmt_Create", "Saving Hierarchy Detail");
            loadingMsgText.Add("HierarchyMgmt_HierarchyDtlMgmt_RetrieveNew", "Getting Hierarchy Detail");
            loadingMsgText.Add("HierarchyMgmt_HierarchyDtlMgmt_Update", "Saving Hierarchy Detail");
            // Image keys nested for employee certificates, invoices and site documents. The
            // certificate keys give the same text as the CertificateMgmt keys, although the keys
            // are different.
            loadingMsgText.Add("ImagesMgmt_EmployeeCertificateImage_Retrieve", "Getting Certificate");
            loadingMsgText.Add("ImagesMgmt_EmployeeCertificateImage_Update", "Saving Certificate");
            loadingMsgText.Add("ImagesMgmt_EmployeeCertificateImage_Delete", "Deleting Certificate");
            loadingMsgText.Add("ImagesMgmt_InvoiceImageMgmt_Retrieve", "Getting Invoice");
            loadingMsgText.Add("ImagesMgmt_InvoiceImageMgmt_SaveInvoice", "Saving Invoice");
            loadingMsgText.Add("ImagesMgmt_SiteDocumentMgmt_Retrieve", "Getting Site Document ");
            loadingMsgText.Add("ImagesMgmt_SiteDocumentMgmt_DownloadDocument", "Downloading Document");
            loadingMsgText.Add("ImagesMgmt_SiteDocumentMgmt_Delete", "Deleting Document");
            // Two inventory item keys and one inventory transfer detail key. Each returns text for
            // its own nested operation.
            loadingMsgText.Add("InventoryItemMgmt_CostAdjustmentItemMgmt_Update", "Saving Cost Adjustment Item");
            loadingMsgText.Add("InventoryItemMgmt_PrepPullGroupsMgmt_retrieve", "Getting Cost Adjustment Item");
            loadingMsgText.Add("InventoryTransferMgmt_InventoryTransferDetailMgmt_Retrieve", "Getting Inventory Transfer Detail");
            // The job nested keys cover POS levels, security types, experience levels, pay rules,
            // job detail and overtime. RetreiveJobOTbySite is matched exactly as written. Create
            // and Update under OverTimeMgmt share "Saving Overtime".
            loadingMsgText.Add("JobMgmt_POSLVLMgmt_Create", "Saving POS Level");
            loadingMsgText.Add("JobMgmt_POSLVLMgmt_Retrieve", "Getting POS Level");
            loadingMsgText.Add("JobMgmt_POSSecurityTypeMgmt_Retrieve", "Getting POS Security Type");
            loadingMsgText.Add("JobMgmt_ExpierenceLevelsMgmt_Retrieve", "Getting Experience Levels");
            loadingMsgText.Add("JobMgmt_PayRulesMgmt_Retrieve", "Getting Pay Rules");
            loadingMsgText.Add("JobMgmt_PayRulesMgmt_Create", "Saving Pay Rules");
            loadingMsgText.Add("JobMgmt_JobDetailMgmt_Create", "Saving Job Detail");
            loadingMsgText.Add("JobMgmt_JobDetailMgmt_Retrieve", "Getting Job Detail");
            loadingMsgText.Add("JobMgmt_JobDetailMgmt_RetrieveAvailableJobs", "Getting Job Detail");
            loadingMsgText.Add("JobMgmt_JobDetailMgmt_Update", "Saving Job Detail");
            loadingMsgText.Add("JobMgmt_JobDetailMgmt_Delete", "Deleting Job Detail");
            loadingMsgText.Add("JobMgmt_OverTimeMgmt_Retrieve", "Saving Overtime");
            loadingMsgText.Add("JobMgmt_OverTimeMgmt_RetreiveJobOTbySite", "Getting Overtime");
            loadingMsgText.Add("JobMgmt_OverTimeMgmt_Create", "Saving Overtime");
            loadingMsgText.Add("JobMgmt_OverTimeMgmt_Update", "Saving Overtime");
            // KDS group detail and station keys. DeleteStep, ChkSteps and ChkKDSViews each have
            // their own text, apart from the plain Delete keys.
            loadingMsgText.Add("KDSGroupMgmt_KDSGroupDtlMgmt_Create", "Saving KDS Group Detail");
            loadingMsgText.Add("KDSGroupMgmt_KDSGroupDtlMgmt_Retrieve", "Getting KDS Group Detail");
            loadingMsgText.Add("KDSGroupMgmt_KDSGroupDtlMgmt_Update", "Saving KDS Group Detail");
            loadingMsgText.Add("KDSGroupMgmt_KDSGroupDtlMgmt_Delete", "Deleting KDS Group Detail");
            loadingMsgText.Add("KDSGroupMgmt_KDSGroupDtlMgmt_DeleteStep", "Deleting Step");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_Create", "Saving KDS Station");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_Retrieve", "Getting KDS Station");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_Update", "Saving KDS Station");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_Delete", "Deleting KDS Station");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_ChkSteps", "Checking Steps");
            loadingMsgText.Add("KDSGroupMgmt_KDSStationMgmt_ChkKDSViews", "Checking KDS Views");
            loadingMsgText.Add("KDSItemMgmt_KDSItemDtlMgmt_Retrieve", "Getting KDS Item Detail");
            loadingMsgText.Add("KDSItemMgmt_KDSItemDtlMgmt_Update", "Saving KDS Item Detail");
            loadingMsgText.Add("KDSItemMgmt_KDSItemDtlMgmt_Delete", "Deleting KDS Item Detail");
            // Manager log category, alcohol service report and read confirmation keys, each with
            // Create and Retrieve. Deeper alcohol report keys with five parts are added later in
            // Init.
            loadingMsgText.Add("ManagerLogsMgmt_ManagerLogCategorieMgmt_Create", "Saving Manager Log Category");
            loadingMsgText.Add("ManagerLogsMgmt_ManagerLogCategorieMgmt_Retrieve", "Getting Manager Log Category");
            loadingMsgText.Add("ManagerLogsMgmt_ManagerLogCategorieMgmt_Update", "Saving Manager Log Category");
            loadingMsgText.Add("ManagerLogsMgmt_AlcoholServiceReportMgmt_Create", "Saving Alcohol Service Report");
            loadingMsgText.Add("ManagerLogsMgmt_AlcoholServiceReportMgmt_Retrieve", "Getting Alcohol Service Report");
            loadingMsgText.Add("ManagerLogsMgmt_ReadConfirmationMgmt_Create", "Saving Read Confirmation");
            loadingMsgText.Add("ManagerLogsMgmt_ReadConfirmationMgmt_Retrieve", "Getting Read Confirmation");
            // Offer detail Create and Update share "Saving Offer Detail", and Delete has its own
            // text.
            loadingMsgText.Add("OfferMgmt_OfferDetailMgmt_Create", "Saving Offer Detail");
            loadingMsgText.Add("OfferMgmt_OfferDetailMgmt_Update", "Saving Offer Detail");
            loadingMsgText.Add("OfferMgmt_OfferDetailMgmt_Delete", "Deleting Offer Detail");
            // Organization nested keys. DayPartsMgmt_retrieve and OrgRecRqmntsMgmt_retrieve use a
            // lower-case r, while the other methods here start with upper-case letters.
            loadingMsgText.Add("OrganizationMgmt_OrgSalesLinkMgmt_Create", "Saving Sales Link");
            loadingMsgText.Add("OrganizationMgmt_OrgSalesLinkMgmt_Retrieve", "Getting Sales Link");
            loadingMsgText.Add("OrganizationMgmt_OrgSalesLinkMgmt_Update", "Saving Sales Link");
            loadingMsgText.Add("OrganizationMgmt_OrgSalesLinkMgmt_Delete", "Deleting Sales Link");
            loadingMsgText.Add("OrganizationMgmt_DayPartsMgmt_Create", "Saving Day Parts");
            loadingMsgText.Add("OrganizationMgmt_DayPartsMgmt_retrieve", "Getting Day Parts");
            loadingMsgText.Add("OrganizationMgmt_DayPartsMgmt_Update", "Saving Day Parts");
            loadingMsgText.Add("OrganizationMgmt_DayPartsMgmt_Delete", "Deleting Day Parts");
            loadingMsgText.Add("OrganizationMgmt_OrgRecRqmntsMgmt_retrieve", "Getting Requirements");
            // Pnl detail keys. Retrieve and RetrieveAvailable both give "Getting Pnl Detail".
            loadingMsgText.Add("PnlMgmt_PnlDetailMgmt_Retrieve", "Getting Pnl Detail");
            loadingMsgText.Add("PnlMgmt_PnlDetailMgmt_RetrieveAvailable", "Getting Pnl Detail");
            loadingMsgText.Add("PnlGroupMgmt_PnlGrpDtlMgmt_Retrieve", "Getting Pnl Group Detail");
            // All four PrepPull nested values equal their keys, so Get returns these keys
            // unchanged.
            loadingMsgText.Add("PrepPullMgmt_PrepPullDetailMgmt_Retrieve", "PrepPullMgmt_PrepPullDetailMgmt_Retrieve");
            loadingMsgText.Add("PrepPullMgmt_PrepPullCategoryMgmt_Create", "PrepPullMgmt_PrepPullCategoryMgmt_Create");
            loadingMsgText.Add("PrepPullMgmt_PrepPullCategoryMgmt_Retrieve", "PrepPullMgmt_PrepPullCategoryMgmt_Retrieve");
            loadingMsgText.Add("PrepPullSheetMgmt_PrepPullSheetDetailMgmt_Retrieve", "PrepPullSheetMgmt_PrepPullSheetDetailMgmt_Retrieve");
            // Category Create and Update share "Saving Category". The same text comes from the
            // POSPrinterOrderCatMgmt add and update keys.
            loadingMsgText.Add("PreShiftCommunicationMgmt_ComCategoryMgmt_Create", "Saving Category");
            loadingMsgText.Add("PreShiftCommunicationMgmt_ComCategoryMgmt_Retrieve", "Getting Category");
            loadingMsgText.Add("PreShiftCommunicationMgmt_ComCategoryMgmt_Update", "Saving Category");
            // Price event and price group nested keys. RetrieveByOrg gives the singular detail
            // text and UpdateList gives the plural.
            loadingMsgText.Add("PriceEventMgmt_PriceEventDetailMgmt_retrieve", "Getting Price Event Detail");
            loadingMsgText.Add("PriceGroupMgmt_PriceGroupDetailMgmt_RetrieveByOrg", "Getting Price Group Detail");
            loadingMsgText.Add("PriceGroupMgmt_PriceGroupDetailMgmt_UpdateList", "Getting Price Group Details");
            loadingMsgText.Add("PriceGroupMgmt_PriceGroupDetailMgmt_Update", "Saving Price Group Detail");
            // Price rule, promo giveaway and purchase order nested keys. Each child segment
            // returns text for its own retrieve or save.
            loadingMsgText.Add("PriceRuleMgmt_PRPriceTierMgmt_RetrieveAssignedTiers", "Getting Assigned Tiers");
            loadingMsgText.Add("PromoGiveawayMgmt_DeatilMgmt_Retrieve", "Getting Detail");
            loadingMsgText.Add("PromoGiveawayMgmt_TypeMgmt_Create", "Saving Type");
            loadingMsgText.Add("PromoGiveawayMgmt_TypeMgmt_Retrieve", "Getting Type");
            loadingMsgText.Add("PromoGiveawayMgmt_TypeMgmt_Update", "Saving Type");
            loadingMsgText.Add("PurchaseOrderMgmt_PODetailItemMgmt_Retrieve", "Getting Purchase Order Detail Item");
            // RetrieveByOrg and Retrieve under ReasonTypeMgmt share "Getting Reason Types", and
            // UpdateVoidReasonType has its own saving text.
            loadingMsgText.Add("ReasonMgmt_ReasonTypeMgmt_RetrieveByOrg", "Getting Reason Types");
            loadingMsgText.Add("ReasonMgmt_ReasonTypeMgmt_Retrieve", "Getting Reason Types");
            loadingMsgText.Add("ReasonMgmt_ReasonTypeMgmt_UpdateVoidReasonType", "Saving Reason Type");
            // Receive nested keys. RetrieveXMLGLDetail stores its own key as its value, while the
            // other two have separate text.
            loadingMsgText.Add("ReceiveMgmt_GLDetailMgmt_Retrieve", "Getting GL Detail");
            loadingMsgText.Add("ReceiveMgmt_GLDetailMgmt_RetrieveXMLGLDetail", "ReceiveMgmt_GLDetailMgmt_RetrieveXMLGLDetail");
            loadingMsgText.Add("ReceiveMgmt_ReceiveItemDetailMgmt_Retrieve", "Getting Receive Item Detail");
            // Recipe category and report parameter keys. Create and Update under
            // RecipeCategoryMgmt share "Saving Recipe Category".
            loadingMsgText.Add("RecipeMgmt_RecipeCategoryMgmt_Create", "Saving Recipe Category");
            loadingMsgText.Add("RecipeMgmt_RecipeCategoryMgmt_Update", "Saving Recipe Category");
            loadingMsgText.Add("ReportMgmt_ReportParameterMgmt_RetrieveEligibleARParams", "Getting Report Parameters");
            // Create, CreateList and Update share "Saving Reservation Book Detail", so Get's
            // result does not show whether one item or a list was sent.
            loadingMsgText.Add("ReservationBookMgmt_DetailMgmt_Create", "Saving Reservation Book Detail");
            loadingMsgText.Add("ReservationBookMgmt_DetailMgmt_CreateList", "Saving Reservation Book Detail");
            loadingMsgText.Add("ReservationBookMgmt_DetailMgmt_Retrieve", "Getting Reservation Book Detail");
            loadingMsgText.Add("ReservationBookMgmt_DetailMgmt_Update", "Saving Reservation Book Detail");
            loadingMsgText.Add("ReservationBookMgmt_DetailMgmt_Delete", "Deleting Reservation Book Detail");
            // One review detail key, then schedule detail keys. RetrieveScheduleByDay and
            // RetrieveScheduleByDayForSchedule share "Getting Schedule Detail" with GetByEmployee.
            loadingMsgText.Add("ReviewMgmt_ReviewDetailMgmt_Retrieve", "Getting Review Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_GetByEmployee", "Getting Schedule Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_Create", "Saving Schedule Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_RetrieveScheduleByDay", "Getting Schedule Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_RetrieveScheduleByDayForSchedule", "Getting Schedule Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_Update", "Saving Schedule Detail");
            loadingMsgText.Add("ScheduleMgmt_ScheduleDetailMgmt_Delete", "Deleting Schedule Detail");
            // Shift keys. UpdateShift and Update share "Saving Shift", and
            // ScheduleShiftMgmt_Delete uses a different middle segment from the other shift keys.
            loadingMsgText.Add("ScheduleMgmt_ShiftMgmt_Create", "Saving Shift");
            loadingMsgText.Add("ScheduleMgmt_ShiftMgmt_Retrieve", "Getting Shift");
            loadingMsgText.Add("ScheduleMgmt_ShiftMgmt_RetrievebyOrg", "Getting Shifts");
            loadingMsgText.Add("ScheduleMgmt_ShiftMgmt_UpdateShift", "Saving Shift");
            loadingMsgText.Add("ScheduleMgmt_ShiftMgmt_Update", "Saving Shift");
            loadingMsgText.Add("ScheduleMgmt_ScheduleShiftMgmt_Delete", "Deleting Shift");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_RetrieveAll", "Getting Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_UpdateScheduleRequest", "Saving Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_CopyScheduleRequest", "Copying Requests");
            // Many ShiftSwapMgmt keys map to a handful of messages. Approve and ApproveRelease
            // give "Approving Shift Release", Disallow and DenyRelease give "Rejecting Shift
            // Release", Reopen and ReopenRelease give "Reopening Shift Release", and Delete and
            // DeleteRelease give "Deleting Shift Release". Each key still needs its own Add line.
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Create", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_CreateRelease", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_CreateReleaseForAll", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_RetrieveAvailableEmployees", "Getting Shift Releases");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_RetrieveEmpPendingRelease", "Getting Pending Shift Releases");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_GetReleaseByEmployee", "Getting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_GetByEmployee", "Getting Shift Releases");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_RetrieveAvailableReleases", "Getting Available Shift Releases");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Retrieve", "Getting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_RetrieveShiftReleasesBySite", "Getting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_RetreiveBySite", "Getting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_UpdateShiftRelease", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Update", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_UpdateRelease", "Saving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Delete", "Deleting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_DeleteRelease", "Deleting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Reopen", "Reopening Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Disallow", "Rejecting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_Approve", "Approving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_ApproveRelease", "Approving Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_DenyRelease", "Rejecting Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_ReopenRelease", "Reopening Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_validateSwap", "Validating Shift Release");
            loadingMsgText.Add("ScheduleMgmt_ShiftSwapMgmt_ReleaseTermEmpShifts", "Releasing Shifts");
            // Update and UpdateExisting under CompSalesMgmt share "Saving Comp Sales".
            loadingMsgText.Add("ScheduleMgmt_CompSalesMgmt_Update", "Saving Comp Sales");
            loadingMsgText.Add("ScheduleMgmt_CompSalesMgmt_UpdateExisting", "Saving Comp Sales");
            // Schedule settings nested keys. The four GetLabor... retrieval keys under
            // LaborModelTimeIncrementMgmt each give different text, so the result shows which
            // forecast or actual was requested.
            loadingMsgText.Add("ScheduleSettingsMgmt_ScheduleJobSettingMgmt_Update", "Saving Schedule Job Settings");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecast", "Getting Labor Forecast");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecastWeek", "Getting Labor Forecast Week");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborForecastWeekHistorical", "Getting Labor Forecast Week Historical");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_UpdateLaborModel", "Saving Labor Model");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborModelActualWorked", "Getting Labor Model Actual Worked");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeIncrementMgmt_GetLaborModelActualSchedule", "Getting Labor Model Actual Schedule");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeParMgmt_Retrieve", "Getting Labor Model Time Par");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeParMgmt_UpdateLaborModPar", "Saving Labor Mod Par");
            loadingMsgText.Add("ScheduleSettingsMgmt_LaborModelTimeParMgmt_Delete", "Deleting Labor Model Time Par");
            // Site field keys. Retrieve and RetrievebySite share "Getting Site Fields", and the
            // deeper SiteFieldDetailMgmt keys are added near the end.
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_Create", "Saving Site Fields");
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_Retrieve", "Getting Site Fields");
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_RetrievebySite", "Getting Site Fields");
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_Update", "Saving Site Fields");
            // Tip share detail, site menu item and tax detail keys, each with its own retrieve or
            // save text.
            loadingMsgText.Add("TipShareMgmt_DtlMgmt_Create", "Saving Tip Share Detail");
            loadingMsgText.Add("TipShareMgmt_DtlMgmt_Retrieve", "Getting Tip Share Detail");
            loadingMsgText.Add("TipShareMgmt_DtlMgmt_Delete", "Deleting Tip Share Detail");
            loadingMsgText.Add("SiteMenuMgmt_SiteMenuItemMgmt_Retrieve", "Getting Site Menu Items");
            loadingMsgText.Add("SiteMenuMgmt_SiteMenuItemMgmt_Update", "Saving Site Menu Items");
            loadingMsgText.Add("TaxesMgmt_TaxDetailMgmt_Update", "Saving Tax Detail");
            // Tax presentation Create and Update share "Saving Tax Presentation".
            loadingMsgText.Add("TaxesMgmt_TaxPresentationMgmt_Create", "Saving Tax Presentation");
            loadingMsgText.Add("TaxesMgmt_TaxPresentationMgmt_Retrieve", "Getting Tax Presentation");
            loadingMsgText.Add("TaxesMgmt_TaxPresentationMgmt_Update", "Saving Tax Presentation");
            // TCPackage nested keys. The middle segments CommadsMgmt, PFilesMgmt and StepsMgmt are
            // matched exactly as written.
            loadingMsgText.Add("TCPackageMgmt_CommadsMgmt_Retrieve", "Getting Commands");
            loadingMsgText.Add("TCPackageMgmt_PFilesMgmt_Upload", "Saving Files");
            loadingMsgText.Add("TCPackageMgmt_PFilesMgmt_Delete", "Deleting Files");
            loadingMsgText.Add("TCPackageMgmt_StepsMgmt_Create", "Saving Steps");
            // Tender nested keys for groups, currencies, buttons, tip fees and bin ranges. Create,
            // Update and Sort under TenderButtonMgmt all give "Saving Tender Button".
            loadingMsgText.Add("TenderMgmt_TenderGroupMgmt_Retrieve", "Getting Tender Group");
            loadingMsgText.Add("TenderMgmt_TenderCurrencyMgmt_Retrieve", "Getting Tender Currency");
            loadingMsgText.Add("TenderMgmt_TenderButtonMgmt_Create", "Saving Tender Button");
            loadingMsgText.Add("TenderMgmt_TenderButtonMgmt_Retrieve", "Getting Tender Button");
            loadingMsgText.Add("TenderMgmt_TenderButtonMgmt_Update", "Saving Tender Button");
            loadingMsgText.Add("TenderMgmt_TenderButtonMgmt_Sort", "Saving Tender Button");
            loadingMsgText.Add("TenderMgmt_TenderTipFeeMgmt_Retrieve", "Getting Tender Tip Fee");
            loadingMsgText.Add("TenderMgmt_TenderTipFeeMgmt_Update", "Saving Tender Tip Fee");
            loadingMsgText.Add("TenderMgmt_BinRangeMgmt_Create", "Saving Bin Range");
            loadingMsgText.Add("TenderMgmt_BinRangeMgmt_Retrieve", "Getting Bin Range");
            loadingMsgText.Add("TenderMgmt_BinRangeMgmt_Update", "Saving Bin Range");
            loadingMsgText.Add("TenderMgmt_BinRangeMgmt_Delete", "Deleting Bin Range");
            // Timecard nested keys. RetrieveDtl and Retrieve under PayPeriodsMgmt both give
            // "Getting Pay Period Detail", and CreateDtl and UpdateDtl share "Saving Pay Period
            // Detail".
            loadingMsgText.Add("TimecardMgmt_TimeCardShifMgmt_Create", "Saving Timecard Shift");
            loadingMsgText.Add("TimecardMgmt_TimeCardShifMgmt_Update", "Saving Timecard Shift");
            loadingMsgText.Add("TimecardMgmt_TimeCardShifMgmt_Delete", "Deleting Timecard Shift");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_Create", "Saving Pay Periods");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_RetrievePayPeriodTypes", "Getting Pay Period Types");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_RetrieveDtl", "Getting Pay Period Detail");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_CreateDtl", "Saving Pay Period Detail");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_UpdateDtl", "Saving Pay Period Detail");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_DeleteDtl", "Deleting Pay Period Detail");
            loadingMsgText.Add("TimecardMgmt_PayPeriodsMgmt_Retrieve", "Getting Pay Period Detail");
            // Break, declared tips and reason keys under TimecardMgmt. Create and Update of each
            // share "Saving ..." text.
            loadingMsgText.Add("TimecardMgmt_TCBreakMgmt_Create", "Saving Break");
            loadingMsgText.Add("TimecardMgmt_TCBreakMgmt_Retrieve", "Getting Break");
            loadingMsgText.Add("TimecardMgmt_TCBreakMgmt_Update", "Saving Break");
            loadingMsgText.Add("TimecardMgmt_TCBreakMgmt_Delete", "Deleting Break");
            loadingMsgText.Add("TimecardMgmt_DeclareTipsMgmt_Create", "Saving Declare Tips");
            loadingMsgText.Add("TimecardMgmt_DeclareTipsMgmt_Retrieve", "Getting Declare Tips");
            loadingMsgText.Add("TimecardMgmt_DeclareTipsMgmt_Update", "Saving Declare Tips");
            loadingMsgText.Add("TimecardMgmt_TimeCardReasonMgmt_Create", "Saving Reason");
            loadingMsgText.Add("TimecardMgmt_TimeCardReasonMgmt_Retrieve", "Getting Reason");
            loadingMsgText.Add("TimecardMgmt_TimeCardReasonMgmt_Update", "Saving Reason");
            // User detail keys. UserOrgsMgmt_Retrieve gives the same "Getting User Detail" text as
            // UserDtlMgmt_Retrieve.
            loadingMsgText.Add("UserMgmt_UserDtlMgmt_Create", "Saving User Detail");
            loadingMsgText.Add("UserMgmt_UserDtlMgmt_Retrieve", "Getting User Detail");
            loadingMsgText.Add("UserMgmt_UserDtlMgmt_Update", "Saving User Detail");
            loadingMsgText.Add("UserMgmt_UserOrgsMgmt_Retrieve", "Getting User Detail");
            // Waitlist nested keys. Retrieve and RetrieveBySite under OccasionMgmt share "Getting
            // Occasions", and RetrieveAssignment has its own text.
            loadingMsgText.Add("WaitlistMgmt_ReasonDtlMgmt_Retrieve", "Getting Reason Detail");
            loadingMsgText.Add("WaitlistMgmt_OccasionMgmt_Create", "Saving Occasion");
            loadingMsgText.Add("WaitlistMgmt_OccasionMgmt_Retrieve", "Getting Occasions");
            loadingMsgText.Add("WaitlistMgmt_OccasionMgmt_RetrieveBySite", "Getting Occasions");
            loadingMsgText.Add("WaitlistMgmt_OccasionMgmt_RetrieveAssignment", "Getting Occasion Assignment");
            loadingMsgText.Add("WaitlistMgmt_OccasionMgmt_Update", "Saving Occasion");
            // These keys have four parts. They are still single dictionary keys, and Get does not
            // look up "EmployeeMgmt_StatusMgmt_Retrieve" when given one of them.
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_ReasonMgmt_Create", "Saving Status");
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_ReasonMgmt_Retrieve", "Getting Status");
            loadingMsgText.Add("EmployeeMgmt_StatusMgmt_ReasonMgmt_Update", "Saving Reason");
            // Keys with five parts follow the same whole-string rule. Each of these three gives
            // alcohol service report text.
            loadingMsgText.Add("ManagerLogsMgmt_AlcoholServiceReportMgmt_AlcoholServiceReportDtlMgmt_Create", "Saving Alcohol Service Report");
            loadingMsgText.Add("ManagerLogsMgmt_AlcoholServiceReportMgmt_AlcoholServiceReportDtlMgmt_Retrieve", "Getting Alcohol Service Report");
            loadingMsgText.Add("ManagerLogsMgmt_AlcoholServiceReportMgmt_AlcoholCountMgmt_Retrieve", "Getting Alcohol Service Report");
            // Default request keys. The ByDOW variants are separate keys that give the same text
            // as their plain counterparts.
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Retrieve", "Getting Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_UpdateDefaultRequests", "Saving Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Delete", "Deleting Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_RetrieveByDOW", "Getting Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_UpdateDefaultRequestsByDOW", "Saving Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Create", "Saving Default Requests");
            loadingMsgText.Add("ScheduleMgmt_ScheduleRequestMgmt_DefaultRequestMgmt_Update", "Saving Default Requests");
            // The site field detail keys are the deepest SiteMgmt entries. Retrieve and Update
            // each have their own text.
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_SiteFieldDetailMgmt_Retrieve", "Getting Site Field Detail");
            loadingMsgText.Add("SiteMgmt_SiteFieldMgmt_SiteFieldDetailMgmt_Update", "Saving Site Field Detail");
            // Two ordinary keys added after the nested block. Their position does not matter,
            // because Dictionary lookup ignores insertion order; only their uniqueness within Init
            // matters.
            loadingMsgText.Add("DestinationMgmt_GetSiteDetails", "Getting Site Details");
            loadingMsgText.Add("POSNodeMgmt_getAvailableSecondayNode", "Getting POS Node");

        }

        /// <summary>
        /// Returns the stored text for crudAction, or crudAction itself when there is no entry. For
        /// example, Get("AlertMgmt_Create") gives "Creating Alert", while Get("alertmgmt_create")
        /// and Get("Foo_Bar") come back unchanged, because the match is exact and case-sensitive. A
        /// null argument makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string Get(string crudAction) {

            // Builds the table on the first call, and afterwards only when the field has been
            // reset to null. An explicit Init call beforehand means this check finds the table
            // already present.
            if (loadingMsgText == null) Init();

            // The else branch returns the input itself, so callers receive a string whenever the
            // argument is not null. A key whose stored value equals the key gives the same result
            // as a key that is missing.
            if (loadingMsgText.ContainsKey(crudAction))
                return loadingMsgText[crudAction];
            else
                return crudAction;

        }

    }
}
