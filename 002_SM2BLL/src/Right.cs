/*
 * Holds named string constants whose values are the same as their names. Callers can refer to a
 * code through a symbol the compiler checks instead of a bare literal. The 93 codes fall into
 * groups by prefix: BASE, CA, MP, PURC, SALE, STOCK and SYS. Because they are const, each value is
 * copied into any calling assembly at compile time, so a changed value only takes effect in
 * callers after they are rebuilt.
 */
using System;

namespace SM2.BLL
{
    public class Right
    {
        /// <summary>
        /// The suffixes do not run as an unbroken count. For example, BASE502 has no BASE501 beside
        /// it, and BASE60A and BASE60B use letters. A new code must be added with its own explicit
        /// value.
        /// </summary>
        public const String BASE101 = "BASE101";
        public const String BASE102 = "BASE102";
        public const String BASE201 = "BASE201";
        public const String BASE202 = "BASE202";
        public const String BASE301 = "BASE301";
        public const String BASE302 = "BASE302";
        public const String BASE401 = "BASE401";
        public const String BASE402 = "BASE402";
        public const String BASE502 = "BASE502";
        public const String BASE601 = "BASE601";
        public const String BASE602 = "BASE602";
        public const String BASE60A = "BASE60A";
        public const String BASE60B = "BASE60B";
        public const String BASE701 = "BASE701";
        public const String BASE702 = "BASE702";
        public const String BASEA01 = "BASEA01";
        /// <summary>
        /// The CA codes run in three per hundred (01 to 03) up to CA403, then stop at a single
        /// CA501.
        /// </summary>
        public const String CA101 = "CA101";
        public const String CA102 = "CA102";
        public const String CA103 = "CA103";
        public const String CA201 = "CA201";
        public const String CA202 = "CA202";
        public const String CA203 = "CA203";
        public const String CA301 = "CA301";
        public const String CA302 = "CA302";
        public const String CA303 = "CA303";
        public const String CA401 = "CA401";
        public const String CA402 = "CA402";
        public const String CA403 = "CA403";
        public const String CA501 = "CA501";
        /// <summary>
        /// The MP codes start at the 200 series: MP201 to MP204, then MP301 and MP302.
        /// </summary>
        public const String MP201 = "MP201";
        public const String MP202 = "MP202";
        public const String MP203 = "MP203";
        public const String MP204 = "MP204";
        public const String MP301 = "MP301";
        public const String MP302 = "MP302";
        /// <summary>
        /// The PURC codes have 101 to 104, 201 to 206 and 401 to 404, plus the lettered PURCA01.
        /// There are no 300-series codes in this group.
        /// </summary>
        public const String PURC101 = "PURC101";
        public const String PURC102 = "PURC102";
        public const String PURC103 = "PURC103";
        public const String PURC104 = "PURC104";
        public const String PURC201 = "PURC201";
        public const String PURC202 = "PURC202";
        public const String PURC203 = "PURC203";
        public const String PURC204 = "PURC204";
        public const String PURC205 = "PURC205";
        public const String PURC206 = "PURC206";
        public const String PURC401 = "PURC401";
        public const String PURC402 = "PURC402";
        public const String PURC403 = "PURC403";
        public const String PURC404 = "PURC404";
        public const String PURCA01 = "PURCA01";
        /// <summary>
        /// SALE is the largest group, with four codes in each hundred from 1 to 3, 101 to 104 and
        /// 301 to 304, 201 to 206, and two lettered codes.
        /// </summary>
        public const String SALE101 = "SALE101";
        public const String SALE102 = "SALE102";
        public const String SALE103 = "SALE103";
        public const String SALE104 = "SALE104";
        public const String SALE201 = "SALE201";
        public const String SALE202 = "SALE202";
        public const String SALE203 = "SALE203";
        public const String SALE204 = "SALE204";
        public const String SALE205 = "SALE205";
        public const String SALE206 = "SALE206";
        public const String SALE301 = "SALE301";
        public const String SALE302 = "SALE302";
        public const String SALE303 = "SALE303";
        public const String SALE304 = "SALE304";
        public const String SALE401 = "SALE401";
        public const String SALE402 = "SALE402";
        public const String SALE403 = "SALE403";
        public const String SALE404 = "SALE404";
        public const String SALE501 = "SALE501";
        public const String SALE502 = "SALE502";
        public const String SALE503 = "SALE503";
        public const String SALE504 = "SALE504";
        public const String SALEA01 = "SALEA01";
        public const String SALEA02 = "SALEA02";
        /// <summary>
        /// The STOCK codes have two to four codes in each hundred from 100 to 400.
        /// </summary>
        public const String STOCK101 = "STOCK101";
        public const String STOCK102 = "STOCK102";
        public const String STOCK103 = "STOCK103";
        public const String STOCK104 = "STOCK104";
        public const String STOCK201 = "STOCK201";
        public const String STOCK202 = "STOCK202";
        public const String STOCK203 = "STOCK203";
        public const String STOCK204 = "STOCK204";
        public const String STOCK301 = "STOCK301";
        public const String STOCK302 = "STOCK302";
        public const String STOCK401 = "STOCK401";
        public const String STOCK402 = "STOCK402";
        public const String STOCK403 = "STOCK403";
        /// <summary>
        /// Each SYS code uses its own hundred, and SYS603 breaks the 02 pattern of the others.
        /// </summary>
        public const String SYS102 = "SYS102";
        public const String SYS202 = "SYS202";
        public const String SYS302 = "SYS302";
        public const String SYS402 = "SYS402";
        public const String SYS502 = "SYS502";
        public const String SYS603 = "SYS603";
    }
}
