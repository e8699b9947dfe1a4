/*
 * Sets the forschung cost table, scaled by a multiplier, and copies one record from a flat array
 * into a database. InitForschungsPunkte overwrites ifS_.forschung with fixed base values times i.
 * CopyMitarbeiter reads one record's fields from the array and passes them to
 * dbScript_.AddMitarbeiter, between opening and closing the named database. The two methods share
 * no state beyond the fields of ifS_ and dbScript_ they read.
 */
using System;
using UnityEngine;

public partial class mainmenueScript : MonoBehaviour
{
    /// <summary>
    /// Writes indices 0 through 106, so ifS_.forschung must hold at least 107 elements or the first
    /// write past its end throws. Each entry is its base value times i; for example, i = 2 gives
    /// forschung[5] = 1000 * 2 = 2000. The products are int, and the largest base, 5900, stays
    /// within int range only while i is at most 363980. With i = 0 every entry becomes 0.
    /// </summary>
    public virtual void InitForschungsPunkte(int i)
    {
        // The base values rise within a run and drop back to 360 at indices 35, 69 and 87, so the
        // table reads as four ascending runs.
        ifS_.forschung[0] = (180 * i);
        ifS_.forschung[1] = (360 * i);
        ifS_.forschung[2] = (520 * i);
        ifS_.forschung[3] = (520 * i);
        ifS_.forschung[4] = (700 * i);
        ifS_.forschung[5] = (1000 * i);
        ifS_.forschung[6] = (1000 * i);
        ifS_.forschung[7] = (1000 * i);
        ifS_.forschung[8] = (1250 * i);
        ifS_.forschung[9] = (1580 * i);
        ifS_.forschung[10] = (1580 * i);
        ifS_.forschung[11] = (1580 * i);
        ifS_.forschung[12] = (1850 * i);
        ifS_.forschung[13] = (1850 * i);
        ifS_.forschung[14] = (2200 * i);
        ifS_.forschung[15] = (2200 * i);
        ifS_.forschung[16] = (2200 * i);
        ifS_.forschung[17] = (3000 * i);
        ifS_.forschung[18] = (3320 * i);
        ifS_.forschung[19] = (3320 * i);
        ifS_.forschung[20] = (3320 * i);
        ifS_.forschung[21] = (3570 * i);
        ifS_.forschung[22] = (3570 * i);
        ifS_.forschung[23] = (3850 * i);
        ifS_.forschung[24] = (3850 * i);
        ifS_.forschung[25] = (3850 * i);
        ifS_.forschung[26] = (4100 * i);
        ifS_.forschung[27] = (4100 * i);
        ifS_.forschung[28] = (4420 * i);
        ifS_.forschung[29] = (4420 * i);
        ifS_.forschung[30] = (4800 * i);
        ifS_.forschung[31] = (4800 * i);
        ifS_.forschung[32] = (4800 * i);
        ifS_.forschung[33] = (5100 * i);
        ifS_.forschung[34] = (5100 * i);
        ifS_.forschung[35] = (360 * i);
        ifS_.forschung[36] = (520 * i);
        ifS_.forschung[37] = (700 * i);
        ifS_.forschung[38] = (700 * i);
        ifS_.forschung[39] = (1000 * i);
        ifS_.forschung[40] = (1000 * i);
        ifS_.forschung[41] = (1250 * i);
        ifS_.forschung[42] = (1250 * i);
        ifS_.forschung[43] = (1250 * i);
        ifS_.forschung[44] = (1580 * i);
        ifS_.forschung[45] = (1580 * i);
        ifS_.forschung[46] = (1850 * i);
        ifS_.forschung[47] = (1850 * i);
        ifS_.forschung[48] = (1850 * i);
        ifS_.forschung[49] = (2200 * i);
        ifS_.forschung[50] = (2200 * i);
        ifS_.forschung[51] = (3000 * i);
        ifS_.forschung[52] = (3320 * i);
        ifS_.forschung[53] = (3320 * i);
        ifS_.forschung[54] = (3320 * i);
        ifS_.forschung[55] = (3570 * i);
        ifS_.forschung[56] = (3570 * i);
        ifS_.forschung[57] = (3850 * i);
        ifS_.forschung[58] = (4100 * i);
        ifS_.forschung[59] = (4100 * i);
        ifS_.forschung[60] = (4420 * i);
        ifS_.forschung[61] = (4420 * i);
        ifS_.forschung[62] = (4420 * i);
        ifS_.forschung[63] = (4800 * i);
        ifS_.forschung[64] = (4800 * i);
        ifS_.forschung[65] = (5100 * i);
        ifS_.forschung[66] = (5100 * i);
        ifS_.forschung[67] = (5100 * i);
        ifS_.forschung[68] = (5500 * i);
        ifS_.forschung[69] = (360 * i);
        ifS_.forschung[70] = (520 * i);
        ifS_.forschung[71] = (700 * i);
        ifS_.forschung[72] = (700 * i);
        ifS_.forschung[73] = (1000 * i);
        ifS_.forschung[74] = (1250 * i);
        ifS_.forschung[75] = (1580 * i);
        ifS_.forschung[76] = (1850 * i);
        ifS_.forschung[77] = (1850 * i);
        ifS_.forschung[78] = (2200 * i);
        ifS_.forschung[79] = (3000 * i);
        ifS_.forschung[80] = (3320 * i);
        ifS_.forschung[81] = (3570 * i);
        ifS_.forschung[82] = (3570 * i);
        ifS_.forschung[83] = (3850 * i);
        ifS_.forschung[84] = (4100 * i);
        ifS_.forschung[85] = (5000 * i);
        ifS_.forschung[86] = (5900 * i);
        ifS_.forschung[87] = (360 * i);
        ifS_.forschung[88] = (520 * i);
        ifS_.forschung[89] = (520 * i);
        ifS_.forschung[90] = (700 * i);
        ifS_.forschung[91] = (1000 * i);
        ifS_.forschung[92] = (1250 * i);
        ifS_.forschung[93] = (1250 * i);
        ifS_.forschung[94] = (1600 * i);
        ifS_.forschung[95] = (1850 * i);
        ifS_.forschung[96] = (2200 * i);
        ifS_.forschung[97] = (3000 * i);
        ifS_.forschung[98] = (3000 * i);
        ifS_.forschung[99] = (3320 * i);
        ifS_.forschung[100] = (3570 * i);
        ifS_.forschung[101] = (3850 * i);
        ifS_.forschung[102] = (3850 * i);
        ifS_.forschung[103] = (4100 * i);
        ifS_.forschung[104] = (4420 * i);
        ifS_.forschung[105] = (5000 * i);
        // This last entry is set to 0 for every i, unlike all the others.
        ifS_.forschung[106] = 0;
    }
    
    /// <summary>
    /// The parameter i is the start index of one record within the flat array. Each field is read
    /// at i plus a fixed offset taken from ifS_, so records share one layout.
    /// </summary>
    public virtual void CopyMitarbeiter(string database, int id, UnityScript.Lang.Array array, int i)
    {
        // The database is opened before the insert and closed right after it, so each call is
        // self-contained. Callers need not manage the connection.
        dbScript_.OpenDatabase(database);
        // Name and team are coerced to string, while talent, age, birthday, job and salary are
        // unboxed as Int32. For example, with i = 40 the name is read from array[40 + ifS_.pName].
        // The database name is also passed as the last argument.
        dbScript_.AddMitarbeiter(id, ((string)Boo.Lang.Runtime.RuntimeServices.Coerce(array[(i + ifS_.pName)], typeof(string))), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[(i + ifS_.pTalent)]), ((string)Boo.Lang.Runtime.RuntimeServices.Coerce(array[(i + ifS_.pAktTeam)], typeof(string))), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[(i + ifS_.pAge)]), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[(i + ifS_.pGeburtstag)]), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[(i + ifS_.pJob)]), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[(i + ifS_.pGehalt)]), database);
        dbScript_.CloseDatabase();
    }
}
