/*
 * Checks that quantities typed as arithmetic text work out into numbers. Each line type then
 * multiplies its quantity by its cost, and the total is null when there is no quantity.
 */
using System.Collections.Generic;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Quantities typed as arithmetic, and the line totals worked out from them.
    /// </summary>
    public class LineTotalTests
    {
        [Fact]
        public void CountItem_WorksOutTypedArithmeticLeftToRight()
        {
            var item = new Count.CountItem { Cost = 2.50m };

            // Worked left to right with no operator precedence: 2*12 = 24, plus 3 gives 27, and 27
            // at 2.50 totals 67.50.
            item.CalcQTY = "2*12+3";
            Assert.Equal(27m, item.QTY);
            Assert.Equal(67.50m, item.Total);

            // (2+3)*4 = 20, not 14, which confirms the left-to-right order.
            item.CalcQTY = "2+3*4";
            Assert.Equal(20m, item.QTY);
            item.CalcQTY = "5*-2";
            Assert.Equal(3m, item.QTY);
        }

        [Fact]
        public void CountItem_KeepsOrClearsTheQuantityOnTextItCannotUse()
        {
            var item = new Count.CountItem { Cost = 2.50m, CalcQTY = "4" };

            // Text that is not arithmetic leaves the previous quantity of 4 in place.
            item.CalcQTY = "four";
            Assert.Equal(4m, item.QTY);
            // Division by zero leaves 8 as the quantity here.
            item.CalcQTY = "8/0";
            Assert.Equal(8m, item.QTY);
            // Empty text clears the quantity, and the total goes null with it.
            item.CalcQTY = "";
            Assert.Null(item.QTY);
            Assert.Null(item.Total);
        }

        [Fact]
        public void PurchaseOrderLine_TotalsItsQuantityAtTheUnitCost()
        {
            // 4-1 = 3, and 3 at 2.50 gives 7.50.
            var line = new PurchaseOrder.PODetailItem { InputUnitCost = 2.50m, CalcQTY = "4-1" };

            Assert.Equal(7.50m, line.Total);
            // Unlike the count item, this line clears its quantity on division by zero.
            line.CalcQTY = "8/0";
            Assert.Null(line.Qty);
            Assert.Null(line.Total);
        }

        [Fact]
        public void Receive_AddsUpTheLinesThatHaveAQuantity()
        {
            var receive = new Receive
            {
                SupplierItems = new List<Receive.ReceiveItemDetail>
                {
                    new Receive.ReceiveItemDetail { QTY = 4, InputUnitCost = 2.50m, Disc = 0.25m },
                    new Receive.ReceiveItemDetail { InputUnitCost = 9m },
                },
                GLItems = new List<Receive.GLDetail> { new Receive.GLDetail { Amount = 3m }, new Receive.GLDetail { Amount = 1.25m } },
            };

            // The discount applies per unit: (2.50 - 0.25) * 4 = 9.00.
            Assert.Equal(9.00m, receive.SupplierItems[0].ReceivingTotal);
            // A line with no QTY has no total and is left out of the items total.
            Assert.Null(receive.SupplierItems[1].ReceivingTotal);
            Assert.Equal(9.00m, receive.ReceiveItemsTotal);
            // 3 + 1.25 = 4.25.
            Assert.Equal(4.25m, receive.ReceiveAccountTotal);
        }

        [Fact]
        public void TransferLine_TotalsItsQuantityAtCost()
        {
            Assert.Equal(7.50m, new InventoryTransfer.InventoryTransferDetail { Qty = 3, Cost = 2.50m }.TotalCost);
            Assert.Null(new InventoryTransfer.InventoryTransferDetail { Cost = 2.50m }.TotalCost);
        }

        [Fact]
        public void TypedQuantities_ReadTheMachinesDecimalComma()
        {
            MachineCulture.Run("de-DE", () =>
            {
                // Under de-DE the comma is the decimal separator, so "1,5+2" is 1.5 + 2 = 3.5.
                Assert.Equal(3.5m, new Count.CountItem { CalcQTY = "1,5+2" }.QTY);
                Assert.Equal(3m, new PurchaseOrder.PODetailItem { CalcQTY = "1,5*2" }.Qty);
            });
        }
    }
}
