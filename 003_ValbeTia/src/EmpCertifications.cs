/*
 * Plain record linking an employee id to one certification, with its number, two dates and an
 * image value kept as a string.
 */
using System;

namespace ValbeTia
{
    public class EmpCertifications
    {
        #region Fields
        public int EmpID { get; set; }
        public int CertID { get; set; }
        public string Cert { get; set; }
        public string CertNo { get; set; }
        public DateTime CertDate { get; set; }
        public DateTime CertExpDate { get; set; }
        public string CertImage { get; set; }

        #endregion
    }
}
