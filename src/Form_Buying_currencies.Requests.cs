// The BuySellCurr request. Its classes were lost with the library they came from; the callers
// (Form_Buying_currencies.SaveAndUpdate.cs ADD/UPDATE, .Operations.cs RESEND/RETURN/APPROVE/CANCEl) pass the same 32
// values in the same order, so both classes name them alike.
namespace IrisService
{
    /// <summary>
    /// Holds the 32 request values as get-only auto-properties, so each is fixed once the
    /// constructor runs and has no setter to change it later.
    /// </summary>
    public class Request_Struct
    {
        /// <summary>
        /// Arguments bind by position, and many neighbours share a type. Swapping fromAcc and
        /// toAcc, or tra_amount and exchRate, still compiles and only shows up as wrong data.
        /// Nothing is checked here, so null strings, and any object for the object-typed values,
        /// are stored as given.
        /// </summary>
        public Request_Struct(string Branches_ID, string ID_User, string operation, string clientName, string clientMobile, double tra_amount, double exchRate, double crossAmount, string transNotes, object fromCurr, object toCurr, string accName, string typeTP, int branch_code, object purpose, object IdType, string IdNumber, string issuePlace, string issueDate, string expDate, object Nationality, string fromAcc, string toAcc, string clientId, string opr_no, int paid_type, string Computer_Name, string UserName_PC, string MAC_Address, string IP_Address, string ID_MotherBoard, string ID_MAC)
        {
            // Each parameter has the same name as its property, so the this. prefix is what
            // reaches the property. Without it the parameter would be assigned to itself and the
            // property would keep its default (null, 0 or 0.0).
            this.Branches_ID = Branches_ID; this.ID_User = ID_User; this.operation = operation; this.clientName = clientName; this.clientMobile = clientMobile;
            this.tra_amount = tra_amount; this.exchRate = exchRate; this.crossAmount = crossAmount; this.transNotes = transNotes; this.fromCurr = fromCurr;
            this.toCurr = toCurr; this.accName = accName; this.typeTP = typeTP; this.branch_code = branch_code; this.purpose = purpose; this.IdType = IdType;
            this.IdNumber = IdNumber; this.issuePlace = issuePlace; this.issueDate = issueDate; this.expDate = expDate; this.Nationality = Nationality;
            this.fromAcc = fromAcc; this.toAcc = toAcc; this.clientId = clientId; this.opr_no = opr_no; this.paid_type = paid_type;
            this.Computer_Name = Computer_Name; this.UserName_PC = UserName_PC; this.MAC_Address = MAC_Address; this.IP_Address = IP_Address;
            this.ID_MotherBoard = ID_MotherBoard; this.ID_MAC = ID_MAC;
        }

        public string Branches_ID { get; }
        public string ID_User { get; }
        public string operation { get; }
        public string clientName { get; }
        public string clientMobile { get; }
        /// <summary>
        /// tra_amount, exchRate and crossAmount are stored as passed, with no product or rounding
        /// worked out here, so crossAmount need not equal tra_amount times exchRate.
        /// </summary>
        public double tra_amount { get; }
        public double exchRate { get; }
        public double crossAmount { get; }
        public string transNotes { get; }
        /// <summary>
        /// fromCurr and toCurr are typed object, so any value, null included, is kept as it came,
        /// with no conversion to a code or text.
        /// </summary>
        public object fromCurr { get; }
        public object toCurr { get; }
        public string accName { get; }
        public string typeTP { get; }
        /// <summary>
        /// branch_code and paid_type are the only int values. The branch also travels as the string
        /// Branches_ID, and the two are not compared here.
        /// </summary>
        public int branch_code { get; }
        public object purpose { get; }
        public object IdType { get; }
        public string IdNumber { get; }
        public string issuePlace { get; }
        /// <summary>
        /// issueDate and expDate are plain strings: no date is parsed or checked, so their format
        /// is whatever the caller sends.
        /// </summary>
        public string issueDate { get; }
        public string expDate { get; }
        public object Nationality { get; }
        public string fromAcc { get; }
        public string toAcc { get; }
        public string clientId { get; }
        public string opr_no { get; }
        public int paid_type { get; }
        public string Computer_Name { get; }
        public string UserName_PC { get; }
        public string MAC_Address { get; }
        public string IP_Address { get; }
        public string ID_MotherBoard { get; }
        public string ID_MAC { get; }
    }
}

namespace FendaTec
{
    /// <summary>
    /// Carries the same 32 values under the same names as Request_Struct, but each property's type
    /// is a type argument. C# does not infer type arguments for a constructor, so a caller must
    /// name all 32 types, and each argument must convert to its type. With no access modifier the
    /// class is internal to its assembly, unlike the public Request_Struct.
    /// </summary>
    class BuySellRequest<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24, T25, T26, T27, T28, T29, T30, T31, T32>
    {
        /// <summary>
        /// Parameters and type arguments line up by position: T6 is the type of tra_amount, T26 of
        /// paid_type, and so on down to T32 for ID_MAC.
        /// </summary>
        public BuySellRequest(T1 Branches_ID, T2 ID_User, T3 operation, T4 clientName, T5 clientMobile, T6 tra_amount, T7 exchRate, T8 crossAmount, T9 transNotes, T10 fromCurr, T11 toCurr, T12 accName, T13 typeTP, T14 branch_code, T15 purpose, T16 IdType, T17 IdNumber, T18 issuePlace, T19 issueDate, T20 expDate, T21 Nationality, T22 fromAcc, T23 toAcc, T24 clientId, T25 opr_no, T26 paid_type, T27 Computer_Name, T28 UserName_PC, T29 MAC_Address, T30 IP_Address, T31 ID_MotherBoard, T32 ID_MAC)
        {
            // As in Request_Struct, this. is needed because parameters and properties share names.
            this.Branches_ID = Branches_ID; this.ID_User = ID_User; this.operation = operation; this.clientName = clientName; this.clientMobile = clientMobile;
            this.tra_amount = tra_amount; this.exchRate = exchRate; this.crossAmount = crossAmount; this.transNotes = transNotes; this.fromCurr = fromCurr;
            this.toCurr = toCurr; this.accName = accName; this.typeTP = typeTP; this.branch_code = branch_code; this.purpose = purpose; this.IdType = IdType;
            this.IdNumber = IdNumber; this.issuePlace = issuePlace; this.issueDate = issueDate; this.expDate = expDate; this.Nationality = Nationality;
            this.fromAcc = fromAcc; this.toAcc = toAcc; this.clientId = clientId; this.opr_no = opr_no; this.paid_type = paid_type;
            this.Computer_Name = Computer_Name; this.UserName_PC = UserName_PC; this.MAC_Address = MAC_Address; this.IP_Address = IP_Address;
            this.ID_MotherBoard = ID_MotherBoard; this.ID_MAC = ID_MAC;
        }

        /// <summary>
        /// No constraints are placed on T1 to T32, so a property may hold a reference type, a value
        /// type, or null where the type allows it.
        /// </summary>
        public T1 Branches_ID { get; }
        public T2 ID_User { get; }
        public T3 operation { get; }
        public T4 clientName { get; }
        public T5 clientMobile { get; }
        public T6 tra_amount { get; }
        public T7 exchRate { get; }
        public T8 crossAmount { get; }
        public T9 transNotes { get; }
        public T10 fromCurr { get; }
        public T11 toCurr { get; }
        public T12 accName { get; }
        public T13 typeTP { get; }
        public T14 branch_code { get; }
        public T15 purpose { get; }
        public T16 IdType { get; }
        public T17 IdNumber { get; }
        public T18 issuePlace { get; }
        public T19 issueDate { get; }
        public T20 expDate { get; }
        public T21 Nationality { get; }
        public T22 fromAcc { get; }
        public T23 toAcc { get; }
        public T24 clientId { get; }
        public T25 opr_no { get; }
        public T26 paid_type { get; }
        public T27 Computer_Name { get; }
        public T28 UserName_PC { get; }
        public T29 MAC_Address { get; }
        public T30 IP_Address { get; }
        public T31 ID_MotherBoard { get; }
        public T32 ID_MAC { get; }
    }
}
