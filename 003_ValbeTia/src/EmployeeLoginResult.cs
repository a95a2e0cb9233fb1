/*
 * Carries the outcome of an employee sign-in across the service boundary: the employee record, a
 * result code, a message and the user's organisation data, written to the binary stream by
 * Serialize and read back by Deserialize in the same order.
 */
namespace ValbeTia
{
    public class EmployeeLoginResult : IServiceData
    {
        public Employee Employee { get; set; }
        public Results Result { get; set; }
        public string Message { get; set; }
        public User.UserOrgs UserOrg { get; set; }

        public enum Results
        {
            Unknown = 0,
            Success = 1,
            NotFound = 2,
            NotActive = 3,
            OrgNotFound = 4,
            OrgNotActive = 5,
            NoEntAccess = 6

        }

        /// <summary>
        /// The nested objects are created up front so Deserialize can fill them in place on a fresh
        /// instance; Result starts as Unknown (0) until something sets it.
        /// </summary>
        public EmployeeLoginResult()
        {
            Employee = new Employee();
            Result = Results.Unknown;
            Message = string.Empty;
            UserOrg = new User.UserOrgs();
        }


        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            Employee.Serialize(serializer, dataVersion);
            serializer.WriteEnum(typeof(Results), Result);
            serializer.WriteString(Message);
            UserOrg.Serialize(serializer, dataVersion);

        }

        /// <summary>
        /// Reads employee, result, message and orgs in exactly the order Serialize writes them;
        /// moving any step misaligns every later field.
        /// </summary>
        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            
            Employee.Deserialize(serializer, buffer, dataVersion);
            Result = (Results)serializer.ReadEnum(typeof(Results), buffer, dataVersion);
            Message = serializer.ReadString(buffer);
            UserOrg.Deserialize(serializer, buffer, dataVersion);
        }
        
    }
}
