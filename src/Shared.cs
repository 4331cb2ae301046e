/*
 * Holds application-wide state in one static class: physical and biological constants for
 * calculations, dialog titles and number formats, relative XML file paths, fragments of HTML used
 * to assemble reports, and a few text helpers for those reports. Every field is public static and
 * all but one const are writable, so any code can overwrite a value and the change is seen
 * everywhere. Field initializers run in textual order when the type is first used, which matters
 * where one string is built from another. The helpers do not depend on each other except
 * UnitToHtml, which calls IsNumber; ReturnBool depends on rmSource having been assigned first.
 */
using OpenHtmlToPdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO.Compression;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ionic.Zlib;

namespace DalnoTra
{
    //**************************************** CLASSES ****************************************
    //*****************************************************************************************
    //*****************************************************************************************
    public static class Shared
    {
        #region                  Initialization of static variables

        /// <summary>
        /// Null until assigned; nothing in this class sets it.
        /// </summary>
        public static CultureInfo ciCulture;
        /// <summary>
        /// Null until assigned; ReturnBool dereferences it, so calling ReturnBool before this is
        /// set throws NullReferenceException.
        /// </summary>
        public static ResourceManager rmSource;

        #region *** Technikal data shared ***

        #region Physical constants
        /// <summary>
        /// Standard gravity in m/s².
        /// </summary>
        public static double global_g = 9.80665;
        /// <summary>
        /// Standard pressure of 1 bar expressed in pascals.
        /// </summary>
        public static double global_stdPressure = 100000;
        /// <summary>
        /// Seconds in a 365-day year: 365 × 24 × 3600 = 31536000, with no leap day.
        /// </summary>
        public static double global_secPerYear = 31536000;
        /// <summary>
        /// Volume fraction of oxygen in air.
        /// </summary>
        public static double global_O2Content = 0.21;
        /// <summary>
        /// Air density in kg/m³ at sea-level standard conditions.
        /// </summary>
        public static double global_AirDensity = 1.225;
        public static double agitating_PBPumpingNumber = 0.65;
        public static double agitating_AgitatorRatio = 0.25;
        public static double agitating_AgitatorAB = 1;
        public static int agitating_PBBladesCount = 4;
        /// <summary>
        /// Reynolds number used as the critical value for settling calculations.
        /// </summary>
        public static int settling_CriticalRe = 2000;
        #endregion
        #region Biology
        public static double biology_PEWaterProduction = 0.15; //m3/PE/day
        public static double biology_PEBODProduction = 0.06; //kg/PE/day;
        public static double biology_FineBubble = 0.05; //little efficiency 5% per meter
        public static double biology_MediumBubble = 0.03; //3% per meter
        public static double biology_NtoBODRatio = 0.25;
        public static double biology_SettlingRate = 0.0002778; //m/s
        public static double biology_ExcessSludgeConc = 30;
        public static double biology_ActivatedSludgeConc = 2; //g/l
        public static double biology_OutletSludge = 0.01; //kg/m3
        #endregion
        #endregion

        #region *** Database file names and paths ***

        #region INI related data
        public static string ErrorMsgCap = "Calculation Error";
        public static string LiquidDensityWindowTitle = "Liquid density selection";
        public static string ConstrMatDensWindowTitle = "Material density selection";
        public static string SandFiltersTitle = "Select filter";
        public static string SandFiltersFillingTtitle = "Select filtration media";
        public static string SludgeCapacityTitle = "Select sludge capacity";
        public static string LocalHeadLossTitle = "Pick local losses";
        public static string RoughnessTitle = "Pick material roughness";
        public static string WeldingFactorTitle = "Welding factor";
        public static string ChemicalCompatibilityTitle = "PPH chemical compatibility list";
        public static string PipingTitle = "Select pipe. Dimensions in mm, PN in bar !!!";
        public static string ProfileTitle = "Select profile. Dimensions in mm!";
        public static string PEEquivalentDatabaseTitle = "PE conversion list";
        /// <summary>
        /// .NET general format specifier with 5 significant digits; for example
        /// 3.14159265.ToString("G5") gives "3.1416".
        /// </summary>
        public static string TTPrecision = "G5";
        /// <summary>
        /// Same as TTPrecision but with 4 significant digits, so 3.14159265 becomes "3.142".
        /// </summary>
        public static string TPrecision = "G4";
        #endregion

        #region Local search paths
        public static string BaseFileName = "";
        public static int TBCylMin = -15;
        public static int TBCylMax = 15;
        /// <summary>
        /// Shared scratch array of six doubles; being static, any caller can overwrite values
        /// another caller left here.
        /// </summary>
        public static double[] TempDouble = new double[6];
        public static string TempString;
        /// <summary>
        /// Leading backslash lets these relative names be appended directly to a base directory
        /// path.
        /// </summary>
        public static string LocalFolder = "\\DalnoTra";
        /// <summary>
        /// Built from LocalFolder during static initialization, so LocalFolder must stay declared
        /// above it; if the order were reversed, LocalFolder would still be null here and the
        /// result would be just "\DBUpdate".
        /// </summary>
        public static string DBUpdateFolder = LocalFolder + "\\DBUpdate";
        public static string LiquidDensities = "\\LiqDens.xml";
        public static string ConstructMaterialsDensities = "\\MatDens.xml";
        public static string SandFilters = "\\SandFilters.xml";
        public static string SandFiltersFilling = "\\SandFilling.xml";
        public static string SludgeCapacity = "\\SludgeCapacity.xml";
        public static string LocalHeadLoss = "\\LocalHeadLoss.xml";
        public static string Roughness = "\\Roughness.xml";
        public static string WeldingFactor = "\\WeldingFactor.xml";
        public static string ChemicalCompatibility = "\\ChemicalCompatibility.xml";
        public static string PEEquivalentDatabase = "\\PE";
        public static string Piping = "\\Piping.xml";
        public static string Profile = "\\Profiles.xml";
        #endregion

        #endregion

        #region *** Report control strings and text ***

        /// <summary>
        /// Marker text for report parts that can be removed.
        /// </summary>
        public static string RemoveTag = "R*E*M*O*V*E";
        /// <summary>
        /// Read in order, BeforeRT, a link target, RemoveLink and AfterRT form one complete anchor
        /// element whose visible text is [REMOVE].
        /// </summary>
        public static string BeforeRT = "<a href=\"";
        public static string RemoveLink = "\">[REMOVE]";
        public static string AfterRT = "</a>";
        /// <summary>
        /// Horizontal rule that separates one part of a report from the next.
        /// </summary>
        public static string EndOfPart = "<hr />";
        public static string HeadClass = "calcinf";
        /// <summary>
        /// Initialized from HeadClass, so HeadClass must remain declared above it; otherwise this
        /// would hold an empty class attribute.
        /// </summary>
        public static string HeadTag = "<div class=\"" + HeadClass + "\">"; //Do not change class name without changing other constant values as well!!!!
        public static string HeadClose = "</div>";
        /// <summary>
        /// Single-element array; it starts out holding null.
        /// </summary>
        public static string[] ReportString = new string[1];
        /// <summary>
        /// Bare tag name with no angle brackets, so callers must add the brackets themselves.
        /// </summary>
        public static string MethodTag = "H2";
        /// <summary>
        /// CSSStyleBegin, CSSStyle and CSSStyleEnd together produce a style block; CSSStyle starts
        /// empty, so a report with no CSS gets an empty style element.
        /// </summary>
        public static string CSSStyleBegin = "<style TYPE=\"text/css\">";
        public static string CSSStyle = "";
        public static string CSSStyleEnd = "</style>";
        /// <summary>
        /// Opens html and head but leaves head open, so CSSStyleBegin, CSSStyle and CSSStyleEnd can
        /// be inserted before DALNOMEX closes it.
        /// </summary>
        public static string HTMLDocHeader = "<html><head><title>DalnoTra Report</title> <meta charset=\"UTF-8\">";
        /// <summary>
        /// Closes the head left open by HTMLDocHeader, opens the body and a header table, puts an
        /// inline base64 PNG image 75 pixels high in the first cell, then opens a second cell with
        /// p, small and i left unclosed; text appended next therefore renders small and italic, and
        /// the closing tags have to come from elsewhere.
        /// </summary>
        public static string DALNOMEX =
            "</head><body><table class=\"header\"><tbody><tr><td><img " +
             " height = \"75\"" +
            " src=\"" +
            "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAH0AAAB9CAYAAACPgGwlAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAAXEUAAFxFAbktYiwAABhwSURBVHhe7Z0J2HVVVcchsihFLbPESrEiwpz4NHKsTBMVjUhGjSEcEyc0Qev7MikSFAIJCdMMSD4tcGKy8Cs1SAsMAr+EgDRxIi1LszJS7Pc7w9u++z3jvWffe3o5/+dZzxnuOeees9fea6+99lpr77jDBsemxzz159k8H/pe6LugXaBvhcTt0H9C/wb9E7Tt6ssvegXbDY07AtP/jM1P50et+G/o7jD+q/nhxsQ3FdsNCRju9z04P+oEJcAD892Niw3NdHBf6B75bmc8rNhuWGx0pm8qtn2w4Zk++j4dEX0nNi+AvgN6Nf3t1z3fBdx7AptfyY864zr+o3OXwH+4ORb6KWgz917tiTFj1C2dAn0EGwvxt6Et0Pmc+za2XTFPS9+T/7hzsd8IrrP8ToNOgp4EXcm507revyqMkukU2rdAr2H3cugB2ckc+0OX8dt35of14Bo3e2UH/aBkeVC+Ww/fkc1boRdnJ3LsBHl8Lb8/MjszQoyO6RTWfdh8EHK8bCHGeDR0eXFdE74P+p58tzca+3X+27H+RdCh2Yn1+EHoA1x3LDS6LnRUL0QBPYbNBdB3Zyea8RnoyfSh1+WHOXiG4v8nIBlyhOfmwHbojdD7oBv5j294UvB83+0SqKvCdz50JM/QCDQKjIbpFOYhbM6GSmtZF2hJ0+L2F9A+0GHQvpAtcShcD/0RdA5kef0J9MNQH/w19FQY/4X8cLUYBdNh+C+wkeFV4rwNWtE0obaJ+0XhqOEr0N2yo/5QIj0klBqrwlj69B+B5mG4UDKkZrjw/eZluPh3aOUMF2Nh+u9A/5XvJocFb6uVnHBZFk6ilRe7q8WY+nQZrxFmKMjcm6ArIMf69s23QParVjB//2bortCukBq3dve9oUdBnh8KKoYPhunLrGS1GBPTtZPfCDn+XQTXQH8IvRv6RNm6eL7fqlXP6dVvh5Ry/wN9Cfo89NXgWt/BkcRB0MHQImJdHM6zfadRYDRMFxT277M5Kj/qBVvQO6GTITVlv2t3yCnVh0OaVT2us5TZ6j8HKQ3+BlI6fBBGfZl38p7DoZdBSoO++Edod571tfxw9Rgb0x0KfQzqo9Q5ln45haoVTMY6Nj8Q6jusiuGo4M+hrdA7IHWAZ0GvhpQWXfFC3u2MYn8UGBXTBYx7OxtFahvsm18EOYb+Seg46AlQCuX0i5DGGu3sMt+tw8w22G3cD6aPxjAjRmeGBSdCbQrP+6GHQDdAtnSPnwil+h5t/a+EboZeCD0X0uLnMKwJp4+N4WKMTLeQmtyV3gD9HGQfexX0OGhZ0NL3Kkht3NbvpMonoDrsjuQanTRdCtMfu/X+u0CtH18oTSpkatcxVLZ+Ffo96K+gl0IOuVaB+0GaY+3jVRatBFVQvzg6323GXm+/6VHQUipIcqYXzL4YanRMgOFuToV+1J0KyHDH3R+C9vTEiuF3OY3q9OrTITX/KpzMt3VxyrAy75fvpsUyWvpjIWe9NHg0wT7ZllOF0yFFvkre2BwU/C5tAhqWPuuJCJqJz4bxztNXghauH5+m6C3LaO3LYLquRKK276VAnA61r6764G2QEyqnQGPUQcQPQM7COYK4zRMRVDodadRBVyu/TU+fn/FESiQtRES7YthhlHgcxzsX+zGOgSy4GLdCes/o67aU/m4B6LTxG5BSqQpbqNx1fgJZ31Yg9MRJgtQt59lQySxt2YrwGVAQmkZfnh+tg2JT37j/L9gNsjtzVBFDU66SYAaIcxtCyPQnck6TdDIkYzqt2j5MBSfEkcU2hCLt7vnuDLSJHwCtSkOfFw+F6ph272IbQuUt9PmTJ10MP3MjZUu3xsc+avtSGWwNITSsfCTfnYEto4+5c0yoEuP29cfnuzOomlk8mNZe7A6PlEzXgBLDVjsjyq/Opxt/CXLGayPD+fSZYR2MdSZPR88YegD/UL47PJIwvRibr+u/CzyT32dmqygMW/qv5UcbEs7aqeStoRia6eZdhabyWxipWroiXKtVFRy3ngrj86P/gwED5+a7SaBy9cuQplP7VvtRZ+X0pf9d6F+hFFBOP42KHUsyp2ubbBddI217I8kwCIaqiLQ5DRzx/qd/bIbJaPKK/z+AhlRkNJG+iEJXd6gF/30XNnY9ath9PHKb4H8/if/+dH6Yg1b+/Wz+FmoK2tA2ses1h+yu+XlQpGrpXXzCz6ByzDR3CkdHA+3Vm6EhnA6seHu3MVxwzVcgJ1O0HmofWBTOwT+6guFWKC2LbVE6KsGO/QdHKqZ3ifF2xupCGH+v/DAHhXQ7pDFGBefa7OR8UIocwbN6OVxy/ZVsFK3Oos0DPXCUVAfwLIeda4DhlvdboK4hT63hVfMgFdP3KLZtUKG7DMavCz+iwHR7UmJoj9flqA/0MX8uz5hLNHKfWvYvQn3uVyf4dWgP7j8Pyk6WgOF6A70Zim0XTVjU+6cSgzMdBmpHn2m9LVAqXMF9TjjMgIL7GqTfnB9v9Ir+a12gi9KiKUQuhLr4LDuf7tz+bvynodTrHCtguNZIp4ytSH0Q2zQGweCKHMzTGtW3ZYovQ47Xt6LgZSdioGy5MXzZxEFa66ps+R+m4AeJGOX/fM5f5kczUALoP6fv28X8X63+AcO10J0HdZV+IS5AkdPfb1CkEO99032UsDVYOO+k4lRGrFC4kky11Vu5nGOfUZSAPnND4cOQvvIl1A/eBCmdHs97vLuO4TB7F+i17PqMeRgu5i3LRqRo6TopfiA/mhsWrrNVJ9Pq/zk7UwNaoz7q+qsZ2mwXsQlG6Ps+CHi+MXZKlbOgk3l2o2YPo+3enGgyA8a8odIlPkJL/7FifzCkYLrzwZflRzMw+M+xcB94j3366TD/49mZGsAcx/h63VwLY7JzQ4Dn6rSxM8/8l/xMNWC2rfI5kI6TRswMgY/C9ME1+BRMd/78T/OjGThW1gI2z9hTt2Njws+E3kcFGEV4EIx2o4OEfnBq5VW+fYtgO0zvMvzthRR9epXniDDSRFE5Dxzu/CykM+INVKxjoKrp2KUAZu8EGRdvxgzj5BxWDs1wYcDF4EjBdEVyFezr1OoXtXErLUw8dAuMPwUaSpS2AkbfCTLsynG8Fjetd0lM2QXqynIhpGB6kyXL/t7okCGgRU836Jth/InQkFGmM1CMQ09h96OQOoYVbxlo1CPmRQqmO1FQ1+c60HZCxXCfoaBYdZLkehi/H5SdHAowW0cO88aoHc479JoXQ8wBrMPgTEfJ+g82dcMsGfRkKMXcudOl74KcyFk03DkDDP9xNg7/HLKtAp8stoMiRUsXTb4+z4MUkVUuUovC/lVN+hIYv1CyIRhuwiKtbnWjjcGnPCuQxGcqFdP/rthWwSGOM2gGAaZykXo8JOPn0qhhuMNOFbWq+2W24r7KFjE0mspxbqRielt+1OPoBrxGb5lU0P/sHBjfS7uG4frqy9QqRwrFrRXCMGlTmKWE07L/kO8Oi1RM197chH1ghv2l3qHOX6eCffFL8t12wHAncP4YqhoJGBJt2lEllRM+qXHlNYfsrlFqcKQU703DDVufjhKKd+3mqfzTxAlUsK5at4EVYS7aEgZdOGRzaFDnzDg0TIiYBEmYjui2hrqMRhOMbXtKYVN31ixJrQYahV4P4/OjGtDKdehwXjyGYdGaWC0rvV6WFXyRTGdI1dJFl1kPvWJ3hvHa1VMumGP/a5BgE2zlcT/uHP8hiFln/Yy3S+LJUgFdrro6jPRGSqbLyDbvFR36dYIUZoYyl1wq1MXL2co15VZldN4Cwz/J79r5y+jbZeBdqfpzkYzptF776Uvzo0YcS2t/GNe7r9KVKt+ayqPLdFXBZMSxQUfN2Tl0ob19mRM8OpMkQ8qWLuwD22Cg41thyF1gvOZbCzjFR5czdVWoygDxBlrbbbRy96sCL1PB5Elto5+FkJrpToU2Oj8UULs+C8bvCONL33fTcQyNdf06TLUfd9o3hJVP33RhFzT4nHYDzqSyJbX2JWU6DLRfqgvSj/EMKBtTF/dprtWleMgC2IuKVeyuwQoXK3DXU/AqU8Lp02XBLnFen4POSN3Shb7eXWfVXgdTMhEM42W22RkdLjmJMwR0poy/uSqW3CnUEhpjloXTqWxtuekWRnKmwzwZ1tWgYb/7NhivCdV7JcWsgX5/77kFobIW++lVKWhOD5dI4nteAf0QhvI1aMQyWrowKrSrHdlJjoth/Fo/C+MNbzLaxdm5RcV9nHe2zTZvepRl4Ddp5S5PkhxLYTpM09dL40ZXaPs23MlsFhl4hq5D+qLpiBH6oveBFSbuKmbizQrcs9iKZZSRZmuzay0Fy2rpQgudKzF1hfPhl8J4x9AZCnGv0UdXZwMJ+joOKrZjx82qChS6HWuVS4lMaXV4mB+mx9KYLsOADg5hf9kGZ722wvjjoTWxbKuHdJFSFX8b1NV6tb14jxA6OcYFfn+GcqXzxKeKbSqcBsPNVLE0LLOlyyy1eA0dffzW7XO1i9vqZyJGeN7HIbV7NWzTdbY5ZSglZkCBayp2UiWE5fLMfDeLgE0FvYcMzVoqejkYDAWYp4+cw7G+sNIoLS6oaLE+19bp+N7o0Dh9lz7q+3Dfui6BVm02x9fnR2tQqVKS6BiZgvE6YuxNpZsn2HMhrIrptiRbZtUkRxe8B3qpLT0/nAXP17Sry5RKn0M0s06ew/WV/SZMNyuEhR/71Tk97Dy6qUKG9IR11u4JyxbrJVbCdAFjtILJvHndjhTLhjmdBDMXdqmG8XXLbjuvrRjuuyR3Hax4B8Fwv30lWBnTBYx3TK4D4iLpsxyCmYz3DJhfl367FTBdiaA9oCpHrRr8EMEUdi2HwnBdtVeGlTJdwHitZBpdFs0o5RhchUwfN6d0b6IS9DLkwHjDgg2znsuLtgXa1Q+A4bpVrxQrZ7qA8b6HOd4UsbV50XvCPvqRML6cOOkEGO/i90of3ayGghLkQBiexI+9L5Y6ZKuDLRJ6HbvOaDmfPAScuOi9aA6MeS8bs0vFGS7mgdPEegQ9fCwMF6No6SEKBc8pVo0v89i9LWjdrjZTkeZeKYkWb5IBlxex2+lbTnYrKoDHwexF0qIlweiYXgLmO/tlGg+pS5SoWrFi+QSYPVhkSNHP61+nd01bjJzSxXdwVHEVDPfc6DBappeA+W5c+MZxt5mazDlrWnCtevrWO+XqePcSmJ0ktFfAfKWO72AlUMP3HZQqGll8B5XIK2B0kkQCEyZMmDBhwoQJEyZMmDBhwoQJEyZMmDBhwoTxYsdN+fLOZU63M6++/KIZ535+d87dma5wtX8nasIZJyc/9A93nZLtVfnWeY7OETpK+Jx4osc8LuHcvs9zbRQT/FwxVP523kF/PKNonXJ9Ps9NGgc+Vsh0VyYs11F7DwUxs0Yqv+ty7FolXeA8srlfXThnZi6b5zg9aVRKX1wMHcnzFppB4/+tpFak0jVaH+oH8tw+PvgbAraucOE8c7vFcDqzK2zBZpK4sCjkEM3pneqhC/I2ntd3VYgYVubQF973Sba05ZgRu0tVuU/FzoU6K5Sk/7bkfgjThbUl/dXhwPDckkwibNZjKQ4yNIJF/7m5QIVx40pQMVx64w6HKibHiFcj0hXYoICQdCgwB1tYQY6hsJvWP38GovUeAd0T2lXiN/UMY9RCPIfntS1VWQdbtQsKxdiXZ1a5PLeC+3aClpVTrhW+C7QbtAe0zl2bc/f2d/ft00NGfZ5Cn4kX4/c3snFBmhI7ck2xOwuu1f/c1YJLHMW19vH+5jZM2LM/v6moVYLrXTDHCJZwAfoDuadP5GsGnqXPXNXi9MIVmGrTjYXgOVbIF0O6TpmLxkZjQKaRMIYa6z1jrjmXzbZcN/Psm9lm4H6vNy7PEGyV3tP5nc16cO3ebEzmYFDHS7iu0rGS68xlayCGGTxKZqunGJVjXgDTmZic0aXF/P/ju7T0PojzpYQaf9wFNIKPVMRvy4/W0DsrBIWiLuBHlzC1SJjf7iiuafVz5xoXxTOYQodNlwIrRxxWBJ0nPwTZQAzXOgg6GIqTJdnPmEdHqWPsnIytg5m51DnMjx/H2fk+ko3RfPT+f9i6fa9NkIx2MUErhVG/6lzPi5m+aCWIfczj2LC+UF8IEesXXWBUq91PCVtPuGCfXYZJjmpRMNw0KOFzYligMiFcRy2upPFxVb6bEi63XaIq57wS1Tx3cZKkGFYspVKJO8vksCC79FHxGDtEHOSn0+AiiDX+MAFQK2CW7xoqcCqJeqvacsLvPrq4dh04b4GbLClsEEar6PGqImjGyxTj/dqY++KdHEaH72xa8ldCLk6gpDFqqDJ02w/pm2i/MgKFF/FZcZrtOO67M3ieudvCIaTBB31XdnRd1jA71JvoNuxmFIlhlmW7oSy5UQUsyFB0atfYk+ccDZ0BOaowEZI6Q9uYv08X15RoQR0klKKGYT+IdzkRuhQ6HzJVi6OodSs+dRHn8YuqHT4gIsf6KnFhcj5FvckD67Az9+0C3bWCbOFmjQzf71g+pJdeAMJWbuXO+lie4ybO5LRu+MZ7aGsIRb8x6/tx/0w2DY6/AanIdTVizQ3eSWkchnj7Tgfx/+vSpHDOEO11SmoXpscwQF8xG5K1Pw5AfAV/GipMMWSqSX6qyGCFMEujK0DEQ7hGUDgmCwoX3NHaGIYqyfkwvn0/7gn7UaEyFPbjSoqm2LjfgsIhblNXKLqWf2josgsNEyGdyzs1hWqrEM5YM+dhehcYDnRuvruGWPT5322FIgwLcl3y/Kg7tAyGS23PtEKep/gMs07bbZnFIkQcotIYccozlQDb86MMbcGY84zzDfYIUbXU9xp4J6WjjXINQzNdxc3JmZdVMCk28nSF/e15tMIuFSQD1zo8CW0LDv8ewfnjoM3QFolzsVb8LM6HFSUefXRRTPskUpoH2i9CNC1+WCK8ZqeY6VqZ2iqC/aQFGpJJeVxd8T4w+81Ql6GVfY0MDUlDg1srTlh4+0OGFHWFSQ5CS5sF5VDtREjDiWvHSFoRQ2gIUvMtEQ8Zu9j/11nD5kRdGcZpRJusniVCS2bG9FB779Ka7EPs20J6C7QNaurDY9zC9ddFdEOxdYgUGlSEQ5GuqLKzd8ULqPhlOcRJgOJs0TPgPmPam5a+jhXReFIqA89xE2a2DLvGOPNm3agjA89yHD9jBJLpba0yFstDdwl1UPMMERoYasFH2uctks5E40o5VDTXTBiQ+GyeH4r/GEq8WPyGiJfRVLJV4V5QmLM2vE9z7Gfz3QyH8U5xJq0Q+krMzFl0YWCq+ea2/1YChZKjyipVBT+ybCW+uwv/WRFC0hLmKg8laXELkQ3fkDiK0gvdL+DiPmdRyGErzMA5bQJtiY9diy4sz8O5L9TEy1ZuStWwfNZWq+SdvD9UktU73sF9xtPPgHM6jdilzcAJFz+s7KscyN+teHAGfj+FjasXl9iF33sv8cxz4kmPw3iOdupKcL0bs1KUVj4rwR7coyNEJbjHVqhlqpykeS/Xa7tuBPdZwA49SwugYvi+3Hsrvzl0dBGdUBN3LTktcoYoO6Sz61G3iU2it/KMtaW+i29yPkGjSQm/R2+e8lnO+6tXlF2MkvihPEeDUgaeYz/uPEDYn6sDOffh6MG5BBcNVBeKG9dtXVr6UOhl+eMj3YTLVFnoV/HBTVOhT4PCWblOSXb5Lyt5OHyzr80yRvKblaFcXKiEfaQFrPlVA5SSocoGPiMRim9yVaqwb1fyOMQ1OZK2CCdqQt3q7JDhgmN9D1z9Iux6nR11Msg1cJz4sSxK/s504Z4MRaiMifv4sE/zt3mHXrF06BK87+L4oaVJEWYNrkPoCaPCY/6YrrCwwqFNuByX+XBeBYWiuQrmhmtcCRmGKapVUuORQRWsJbqrrQPPsZLI2LZ04SrFLiNa4tMyXaOFzJRO5WEx07dC5YMtmD4aegjndsu+6UbIZSwbwbuoPSs6y7lknS+bGOm8toyx8jqX3cakNXCtY3mHkd6rVdDWkqEoE4d46gf+fyi1/E2R6qyX4rS1MvM80545J6CPQbzsuFLAzBpaODX51lYOflPfUBk0mZFlVX6v9yiBbCAOf9URnCW0ohxqn842U1Bu5yGV/SXX2NcoNm8uCmAu8BzFls/5Is/pLO65z8pp+o8vcV+jpOFaFb6vc12vVGIluN//uY37Y5etNXCNypPWOruBz0Cf4no22W+hHvIFzofdzToU36ZodnxvmXyOe7pIgRnwHDfyyWGj5RsPD9fQZVw+oQcofHWAcr3WVqavAmVHP+EOhInpaVFpcVs1JqYPj3BSZuHs1CkwMX14aALWFCstc+XGCRMmTJgwYcKECRMmTJgwYcKECePHDjv8L+K35Ba/pbz7AAAAAElFTkSuQmCC\">" +
            "</td>" +
            "<td><p>" +
            "<small>" +
            "<i>"
            ;
        /// <summary>
        /// Closes only body and html, so any table, cell or inline tags opened by DALNOMEX must
        /// already be closed before this is appended.
        /// </summary>
        public static string HTMLDocFooter = "</body></html>";
        #endregion

        /// <summary>
        /// Created once, when the type is first initialized, and shared by all users of this class.
        /// </summary>
        public static RecentManager RecentFiles = new RecentManager();

        #region *** Liquids and materials ***

        //Viscosity and density constants
        public static Dictionary<string, double> Liquids;

        //Construction material data
        public static Dictionary<String, double> Materials;
        /// <summary>
        /// Being const, this value is compiled into each caller, so changing it requires rebuilding
        /// every code that uses it.
        /// </summary>
        public const double __LIQLEVEL = 0.9;

        #endregion

        #endregion

        #region           Methods

        /// <summary>
        /// Walks the string one character at a time, using supClosed to track whether a sup element
        /// is open; a run of characters for which IsNumber returns true is wrapped in a single sup
        /// element. For example, "m3" becomes "m&lt;sup&gt;3&lt;/sup&gt;", "kg/m3" becomes
        /// "kg/m&lt;sup&gt;3&lt;/sup&gt;", "m2/s2" becomes
        /// "m&lt;sup&gt;2&lt;/sup&gt;/s&lt;sup&gt;2&lt;/sup&gt;" and "m-1" becomes
        /// "m&lt;sup&gt;-1&lt;/sup&gt;". An empty string returns "", and a null string throws on
        /// unit.Length.
        /// </summary>
        public static string UnitToHtml(string unit)
        { //Converts a simple unit like 'm3' to a more sophisticated 'm<sup>3</sup>', but kg/m3 remains kg/m3

            // Built by repeated string concatenation, which allocates a new string on each step;
            // this is fine for short unit strings.
            string s = "";
            bool supClosed = true;

            for (int i = 0; i < unit.Length; i++)
            {
                if (IsNumber(unit[i]))
                {
                    // Opens a sup only at the first digit of a run, so "m10" yields a single
                    // "<sup>10</sup>" rather than one element per digit.
                    if (supClosed)
                    {
                        s += "<sup>";
                        supClosed = false;
                    }
                } //if a number comes
                else
                {
                    // The first non-digit after a run closes the open sup before that character is
                    // appended.
                    if (!supClosed)
                    {
                        s += "</sup>";
                        supClosed = true;
                    }
                } //if not a number

                s += unit[i].ToString();
            }//for each character

            //At the end
            if (!supClosed)
            {
                // Closes a sup that was still open because the unit ended on a digit, as in "m3";
                // without this the output would hold an unclosed tag.
                s += "</sup>";
            }

            return s;
        }//UnitToHTML

        /// <summary>
        /// Returns the localized text stored under the "Yes" or "No" resource key;
        /// ResourceManager.GetString returns null when a key is missing.
        /// </summary>
        public static string ReturnBool(bool b)
        {

            if (b)
            {
                return rmSource.GetString("Yes");
            }
            else
            {
                return rmSource.GetString("No");
            }
        }//ReturnBool

        /// <summary>
        /// Replaces every '.' and every ',' with the current culture's decimal separator, so under
        /// a culture whose separator is a comma both "3.5" and "3,5" become "3,5". Convert.ToChar
        /// on a string throws FormatException unless the separator is exactly one character long.
        /// Null input throws on Replace.
        /// </summary>
        public static string HandleDecimalPoint(string s)
        {
            return s.Replace('.', System.Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)).Replace(',', Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
        }//HandleDecimalPoint

        /// <summary>
        /// Counts '-' as part of a number so that negative exponents like "s-1" stay inside one sup
        /// element. char.IsDigit also accepts Unicode decimal digits from other scripts, not only
        /// ASCII 0 to 9.
        /// </summary>
        private static bool IsNumber(char s)
        {
            bool IsNum = false;
            if (char.IsDigit(s)) { IsNum = true; }
            if (s == '-') { IsNum = true; }
            return IsNum;
        }
        #endregion

    }//Shared

}//Ns
