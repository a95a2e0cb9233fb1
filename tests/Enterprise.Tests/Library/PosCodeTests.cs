/*
 * Checks the codes stored for POS data: button actions and their kind tests, card status and
 * transaction type letters, issuers from card type text, gradient codes and angles, and start
 * screen menu flags. Most checks convert each enum value to its code and back, to show the two
 * directions agree.
 */
using System;
using System.Linq;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// The codes that POS buttons, card payments and screens are stored with.
    /// </summary>
    public class PosCodeTests
    {
        /// <summary>
        /// Answers the five kind questions in a fixed order: screen, order item, quantity,
        /// discount, service charge.
        /// </summary>
        private static bool[] kinds(POSButtonAction action)
        {
            return new[] { action.IsForScreen(), action.IsForOrderItem(), action.IsForQuantity(), action.IsForDiscount(), action.IsForServiceCharge() };
        }

        [Fact]
        public void ButtonActions_AnswerOnlyToTheirOwnKind()
        {
            var item = POSButtonAction.GetActionForOrderItem(42, true);

            // An order item action is group 2 and action 1. SubAction is 1 when the flag is true
            // and 0 when false, and Number holds the item number 42.
            Assert.Equal((2, 1, 1, 42), (item.Group, item.Action, item.SubAction, item.Number));
            Assert.Equal(0, POSButtonAction.GetActionForOrderItem(42, false).SubAction);
            // Each factory's action answers true only to its own kind and false to the other four.
            Assert.Equal(new[] { true, false, false, false, false }, kinds(POSButtonAction.GetActionForNextScreen(7)));
            Assert.Equal(new[] { false, true, false, false, false }, kinds(item));
            Assert.Equal(new[] { false, false, true, false, false }, kinds(POSButtonAction.GetActionForQuantity(3)));
            Assert.Equal(new[] { false, false, false, true, false }, kinds(POSButtonAction.GetActionForDiscount(9)));
            Assert.Equal(new[] { false, false, false, false, true }, kinds(POSButtonAction.GetActionForServiceCharge(4)));
        }

        [Fact]
        public void CardStatuses_AndTransactionTypes_RoundTripThroughTheirCodes()
        {
            foreach (Credit.Statuses status in Enum.GetValues(typeof(Credit.Statuses)))
            {
                Assert.Equal(status, Credit.StatusFromString(Credit.StatusToString(status)));
            }
            // Padded lower-case status text still maps, and an unknown code gives Unknown.
            Assert.Equal(Credit.Statuses.CaptureComplete, Credit.StatusFromString(" y "));
            Assert.Equal(Credit.Statuses.Unknown, Credit.StatusFromString("Z"));
            Assert.Equal(Credit.POSTransTypes.Check, Credit.POSTransTypesFromString("C"));
            Assert.Equal(Credit.POSTransTypes.PaidIn, Credit.POSTransTypesFromString("I"));
            // Transaction type codes are case-sensitive: "C" is Check, but "c" is PaidOut.
            Assert.Equal(Credit.POSTransTypes.PaidOut, Credit.POSTransTypesFromString("c"));
            Assert.Equal("Paid-In", Credit.POSTransTypesToString(Credit.POSTransTypes.PaidIn));
        }

        [Fact]
        public void BatchDetail_NamesTheIssuerFromTheCardType()
        {
            // The issuer comes from the card type text: "M/C" and "Visa Debit" are recognised,
            // plain "debit" is not.
            Assert.Equal(CreditBatch.CreditBatchDetail.Issuers.MasterCard, new CreditBatch.CreditBatchDetail { CardType = "M/C" }.Issuer);
            Assert.Equal(CreditBatch.CreditBatchDetail.Issuers.Visa, new CreditBatch.CreditBatchDetail { CardType = "Visa Debit" }.Issuer);
            Assert.Equal(CreditBatch.CreditBatchDetail.Issuers.Unknown, new CreditBatch.CreditBatchDetail { CardType = "debit" }.Issuer);
        }

        [Fact]
        public void GradientModes_RoundTripThroughTheirCodes()
        {
            foreach (LinearGradientMode mode in Enum.GetValues(typeof(LinearGradientMode)))
            {
                Assert.Equal(mode, POSMenuScreen.GetGradientMode(POSMenuScreen.GetGradientModeToString(mode)));
            }
            // An unknown code falls back to Horizontal.
            Assert.Equal(LinearGradientMode.Horizontal, POSMenuScreen.GetGradientMode("X"));
            // Angles in degrees are 0 for Horizontal, 135 for BackwardDiagonal, 45 for
            // ForwardDiagonal and 90 for Vertical.
            Assert.Equal(new[] { 0d, 135d, 45d, 90d }, new[] { LinearGradientMode.Horizontal, LinearGradientMode.BackwardDiagonal, LinearGradientMode.ForwardDiagonal, LinearGradientMode.Vertical }.Select(POSMenuScreen.GetGradientModeAngle));
        }

        [Fact]
        public void StartScreenMenuTypes_RoundTripThroughTheirFlags()
        {
            var screen = new POSStartScreen();
            foreach (POSStartScreen.MenuTypes type in Enum.GetValues(typeof(POSStartScreen.MenuTypes)))
            {
                screen.MenuType = type;
                // MenuTypeFlag gives the stored flag for the current type, and SetMenuType reads
                // it back.
                string flag = screen.MenuTypeFlag;
                screen.SetMenuType(flag);
                Assert.Equal(type, screen.MenuType);
            }
            // An unknown flag resets the type to Table.
            screen.SetMenuType("?");
            Assert.Equal(POSStartScreen.MenuTypes.Table, screen.MenuType);
        }
    }
}
