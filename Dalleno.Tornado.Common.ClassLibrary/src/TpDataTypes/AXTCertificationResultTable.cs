/*
 * Column names for AXT certification result rows, kept as constants whose values equal their
 * identifiers. The key string is repeated exactly in the three AXTPSA result classes.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
   public class AXTCertificationResultTable
    {
       public const string AXTCertificationResultKey = "AXTCertificationResultKey";
       public const string CertificationResultKey = "CertificationResultKey";
       public const string CircuitID = "CircuitID";
       public const string TestLimit = "TestLimit";
       public const string TestPerformed = "TestPerformed";

       /// <summary>
       /// The four serial-number columns keep primary and secondary devices apart from primary and
       /// secondary adapters.
       /// </summary>
       public const string PassFailEnum = "PassFailEnum";
       public const string PrimaryDeviceSerialNumber = "PrimaryDeviceSerialNumber";
       public const string SecondaryDeviceSerialNumber = "SecondaryDeviceSerialNumber";
       public const string PrimaryAdapterSerialNumber = "PrimaryAdapterSerialNumber";
       public const string SecondaryAdapterSerialNumber = "SecondaryAdapterSerialNumber";
    }
}
