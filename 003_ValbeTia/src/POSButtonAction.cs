/*
 * Describes one action attached to a menu button as a Group/Action/SubAction/Number code, plus Id,
 * ParentId and a free Data string. Paired SetForX and IsForX methods write and test the same code
 * pairs. The static GetActionForX helpers build a new instance and apply the matching setter.
 * Serialize and Deserialize move the seven properties as one fixed sequence, so both must keep the
 * same order.
 */
using DaldaLia;
using System;

namespace ValbeTia
{
    public class POSButtonAction : IServiceData
    {
        #region Public Properties

        public int Id { get; set; }
        public int ParentId { get; set; }
        public int Group { get; set; }
        public int Action { get; set; }
        public int SubAction { get; set; }
        public int Number { get; set; }
        public string Data { get; set; }

        #endregion

        #region Constructors

        public POSButtonAction()
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Each SetForX overwrites only Group, Action, SubAction and Number; Id, ParentId and Data
        /// keep whatever they held.
        /// </summary>
        public void SetForNextScreen(int screenId)
        {
            Group = 2;
            Action = 2;
            SubAction = 1;
            Number = screenId;
        }

        /// <summary>
        /// SubAction is 1 when skipLTG is true and 0 otherwise. IsForOrderItem ignores SubAction,
        /// so both variants still test as order items. Example: SetForOrderItem(15, true) gives
        /// Group 2, Action 1, SubAction 1, Number 15.
        /// </summary>
        public void SetForOrderItem(int menuItemId, bool skipLTG)
        {
            Group = 2;
            Action = 1;
            SubAction = skipLTG ? 1 : 0;
            Number = menuItemId;
        }

        /// <summary>
        /// Shares Group 2 with the screen and order-item codes; only Action 28 tells it apart.
        /// </summary>
        public void SetForQuantity(int qty)
        {
            Group = 2;
            Action = 28;
            SubAction = 0;
            Number = qty;
        }

        /// <summary>
        /// Discount and service-charge codes both use Action 1, so the Group value is the only
        /// thing separating them from each other and from order items (11, 22 and 2).
        /// </summary>
        public void SetForDiscount(int discountId)
        {
            Group = 11;
            Action = 1;
            SubAction = 0;
            Number = discountId;
        }

        public void SetForServiceCharge(int svcChargeId)
        {
            Group = 22;
            Action = 1;
            SubAction = 0;
            Number = svcChargeId;
        }

        /// <summary>
        /// The IsForX tests match on Group and Action alone, not on SubAction or Number. An action
        /// from SetForQuantity(3) answers false here because its Action is 28, not 2.
        /// </summary>
        public bool IsForScreen()
        {
            return Group == 2 && Action == 2;
        }

        public bool IsForOrderItem()
        {
            return Group == 2 && Action == 1;
        }

        public bool IsForQuantity()
        {
            return Group == 2 && Action == 28;
        }

        public bool IsForDiscount()
        {
            return Group == 11 && Action == 1;
        }

        public bool IsForServiceCharge()
        {
            return Group == 22 && Action == 1;
        }

        #endregion

        #region Methods Static

        /// <summary>
        /// Only the code fields are set on the returned action; Id, ParentId and Data stay at their
        /// defaults.
        /// </summary>
        public static POSButtonAction GetActionForNextScreen(int screenId)
        {
            POSButtonAction action = new POSButtonAction();
            action.SetForNextScreen(screenId);
            return action;
        }

        public static POSButtonAction GetActionForOrderItem(int menuItemId, bool skipLTG)
        {
            POSButtonAction action = new POSButtonAction();
            action.SetForOrderItem(menuItemId, skipLTG);
            return action;
        }

        public static POSButtonAction GetActionForQuantity(int qty)
        {
            POSButtonAction action = new POSButtonAction();
            action.SetForQuantity(qty);
            return action;
        }

        public static POSButtonAction GetActionForDiscount(int discountId)
        {
            POSButtonAction action = new POSButtonAction();
            action.SetForDiscount(discountId);
            return action;
        }

        public static POSButtonAction GetActionForServiceCharge(int svcChargeId)
        {
            POSButtonAction action = new POSButtonAction();
            action.SetForServiceCharge(svcChargeId);
            return action;
        }
        #endregion

        #region Serialization/Deserialization

        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteInt32(Id);
            serializer.WriteInt32(ParentId);
            serializer.WriteInt32(Group);
            serializer.WriteInt32(Action);
            serializer.WriteInt32(SubAction);
            serializer.WriteInt32(Number);
            serializer.WriteString(Data);
        }

        /// <summary>
        /// Each call takes the next value from the buffer, so the reads must follow exactly the
        /// order Serialize wrote. Reordering either method shifts every later field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            Id = serializer.ReadInt32(buffer);
            ParentId = serializer.ReadInt32(buffer);
            Group = serializer.ReadInt32(buffer);
            Action = serializer.ReadInt32(buffer);
            SubAction = serializer.ReadInt32(buffer);
            Number = serializer.ReadInt32(buffer);
            Data = serializer.ReadString(buffer);
        }

        #endregion
    }
}
