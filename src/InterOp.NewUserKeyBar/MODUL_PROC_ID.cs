/*
 * Lists the integer identifiers for module procedures, pinned to explicit values because code may
 * compare the raw numbers.
 */
namespace InterOp.NewUserKeyBar
{
    /// <summary>
    /// The numbering jumps from 7 to 10, so ID_REQUIRE_KEY is 10, not 8. Existing values must not
    /// shift, since code comparing raw integers depends on them.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A55B5A1F-3A5B-4653-BC2C-244D1F6D7E3B")]
    public enum MODUL_PROC_ID : int
    {
        ID_ESCAPE = 0,
        ID_RETURN = 1,
        ID_INIT_OCX = 2,
        ID_EXIT_OCX = 3,
        ID_SHOW = 4,
        ID_HIDE = 5,
        ID_ENABLE = 6,
        ID_DISABLE = 7,
        ID_REQUIRE_KEY = 10,
        ID_REQUIRE_KEYBAR = 11,
        ID_REQUIRE_LAST_KEYBAR = 12,
        ID_REQUIRE_KEYBAR_GRP = 13,
        ID_REQUIRE_KEYBAR_A10 = 14,
        ID_REQUIRE_KEYBAR_A20 = 15,
        ID_REQUIRE_KEYBAR_LASER = 16,
        ID_REQUIRE_KEYBAR_GLUE = 17,
        ID_REQUIRE_KEYBAR_LASERWELD = 18,
    }
}
