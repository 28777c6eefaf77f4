/*
 * Keeps calculation values as public static fields, so one copy serves the whole process and
 * outlives any form that writes it. A chain pick fills jw, jk, ke, jn, kd and ks, which callers
 * read after the dialog closes.
 */
namespace Global
{
    /// <summary>
    /// Process-wide calculation values shared by both modules; all start at 0.
    /// </summary>
    public class Module1
    {
        /// <summary>
        /// Only kg, jt and jd are int, so assigning a fractional result to them needs an explicit
        /// cast, which truncates.
        /// </summary>
        public static int kg;
        public static int jt;
        public static int jd;
        public static double iq;
        public static double iz;
        public static double ja;
        public static double jc;
        public static double je;
        public static double ji;
        public static double jj;
        public static double jk;
        public static double jl;
        public static double jn;
        public static double jp;
        public static double jq;
        public static double jr;
        public static double jw;
        public static double jz;
        public static double ka;
        public static double kb;
        public static double kd;
        public static double ke;
        public static double kh;
        public static double kk;
        public static double km;
        public static double ko;
        public static double ks;
        public static double kt;
        public static double ku;
        public static double kw;
        public static double ky;
        public static double kz;
        public static double la;
        public static double lc;
        public static double ld;
        public static double lf;
    }
}
