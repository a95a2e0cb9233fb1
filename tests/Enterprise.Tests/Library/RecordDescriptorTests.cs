/*
 * Checks the descriptor classes that look up a record kind by type or type name and yield its
 * table and key details. For kinds they do not cover, they throw a plain Exception.
 */
using System;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The descriptors that tie a kind of record to its table, key and stored procedure.
    /// </summary>
    public class RecordDescriptorTests
    {
        [Fact]
        public void Assignment_ResolvesTypesAndTypeNames()
        {
            Assert.Equal("MenuItem", new Assignment(typeof(MenuItem)).ObjectType);
            // A nested type is named with its outer class, so Waitlist.Reason becomes
            // "WaitlistReason", and that name is accepted back.
            Assert.Equal("WaitlistReason", new Assignment(typeof(Waitlist.Reason)).ObjectType);
            Assert.Equal("SupplierItem", new Assignment("ValbeTia.SupplierItem").ObjectType);
            Assert.Equal("WaitlistReason", new Assignment("WaitlistReason").ObjectType);
            Assert.Equal("", new Assignment().ObjectType);
            // Assert.Throws matches only the exact Exception type, not a subclass, so these
            // lookups throw the base type.
            Assert.Throws<Exception>(() => Assignment.getAssignmentType(typeof(Site)));
            Assert.Throws<Exception>(() => new Assignment("Paycheck"));
        }

        [Fact]
        public void Budget_ResolvesDetailAndDefaultTypesBySuffix()
        {
            // "BudgetDayPart" resolves to its detail table name.
            Assert.Equal("budget_daypart_dtl", Budget.Detail.getAssignmentType("BudgetDayPart").tableName);
            Assert.Equal("LaborDepartment", Assumption.getAssignmentType("LaborDepartment").objectType);
            Assert.Throws<Exception>(() => Budget.Detail.getAssignmentType("Weather"));
        }

        [Fact]
        public void ItemHierarchy_MapsEachKindToItsTables()
        {
            var inventory = new ItemHierarchy("ValbeTia.InventoryItem");
            var sites = new ItemHierarchy(typeof(Site));

            // Inventory items use their own hierarchy table and sequence field, while sites use
            // org_hierarchy.
            Assert.Equal(("inventory_item_hierarchy", "hierarchy_seq"), (inventory.TableName, inventory.SeqField));
            Assert.Equal(("Site", "org_hierarchy"), (sites.Type, sites.TableName));
            Assert.Throws<Exception>(() => new ItemHierarchy(typeof(Employee)));
        }
    }
}
