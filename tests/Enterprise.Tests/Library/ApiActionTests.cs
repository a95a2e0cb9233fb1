/*
 * Checks two lookups keyed by the same actions: CrudAction.ReturnType maps a Method value to a
 * Type, and CrudActionLoadingMessage.Get maps the method's name string to display text.
 */
using System;
using System.Collections.Generic;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// What a client learns about an API action: the type its reply is read as, and the text shown
    /// while it loads.
    /// </summary>
    public class ApiActionTests
    {
        [Fact]
        public void ReturnType_MapsEachActionToItsReplyType()
        {
            Assert.Equal(typeof(List<Alert>), CrudAction.ReturnType(CrudAction.Method.AlertMgmt_Retrieve));
            // Not every action has a reply type of its own: this one maps to typeof(void) rather
            // than to null.
            Assert.Equal(typeof(void), CrudAction.ReturnType(CrudAction.Method.ExportMgmt_HOA_BeerMenuProof));
            Assert.Equal(typeof(List<Hierarchy.HierarchyDtl>), CrudAction.ReturnType(CrudAction.Method.HierarchyMgmt_HierarchyDtlMgmt_RetrieveNew));
        }

        [Fact]
        public void LoadingMessage_GivesTheTextOfAKnownActionAndTheKeyOfAnUnknownOne()
        {
            Assert.Equal("Getting Alert", CrudActionLoadingMessage.Get(CrudAction.Method.AlertMgmt_Retrieve.ToString()));
            Assert.Equal("Saving Assignments", CrudActionLoadingMessage.Get(CrudAction.Method.AssignmentMgmt_AddAssignments.ToString()));
            Assert.Equal("Saving Question Details", CrudActionLoadingMessage.Get(CrudAction.Method.ChecklistMgmt_ChecklistQuestionMgmt_DtlMgmt_Update.ToString()));
            Assert.Equal("Saving Assigned KDS Groups", CrudActionLoadingMessage.Get(CrudAction.Method.MenuItemMgmt_AssignKDSGrps.ToString()));
            Assert.Equal("Saving Schedule", CrudActionLoadingMessage.Get(CrudAction.Method.ScheduleMgmt_CopyExisting.ToString()));
            // A name with no entry is returned unchanged, so an unknown action still shows text,
            // which is its own key.
            Assert.Equal("NoSuchMgmt_Anything", CrudActionLoadingMessage.Get("NoSuchMgmt_Anything"));
        }
    }
}
