/*
 * Collects stateless engineering formulas as static methods: circle and cone geometry, pipe
 * friction factors, split-node mass and concentration balances, particle settling velocity,
 * wastewater plant sizing, PP-H tank wall thickness and deflection, static mixer sizing and
 * agitator power. The methods share no mutable state; the only shared data is the readonly smdata
 * diameter table, which getBoundaryDiameters and getSMElementHeadLoss read together through
 * SMElementPressureLoss. Several methods call each other: ColebrookWhite repeatedly evaluates
 * colebrook, SettlingIterateNewton loops over the settling helpers, and PPHWallDeflection uses
 * CreepModulusPPH25 and A3. Degenerate input is handled in three different ways depending on the
 * method: some return -1, some return 0, and some throw DivideByZeroException. The three
 * flow-regime methods return localized strings looked up through Shared.rmSource.
 */
using System;
using System.Linq;
using System.Text;
using System.Resources;

namespace DalnoTra
{
    public static class Solver
    {
        #region Baking

        /// <summary>
        /// Takes a diameter, not a radius, so the area is π·d²/4; d = 2 gives π.
        /// </summary>
        public static double CircleArea(double diameter) {
            return Math.PI * diameter * diameter / 4.0;
        }

        public static double CylinderVolume(double diameter, double height) {
            return CircleArea(diameter) * height;
        }

        /// <summary>
        /// A cone holds one third of the cylinder with the same base and height.
        /// </summary>
        public static double ConeVolume(double diameter, double height) {
            return CircleArea(diameter) * height / 3.0;
        }

        /// <summary>
        /// Inverts CircleArea: area π gives sqrt(4·π/π) = 2.
        /// </summary>
        public static double DiameterFromCircleArea(double area) {
            return Math.Sqrt(4 * area / Math.PI);
        }
        #endregion
        #region WastewaterHelper


        ///from Handbook of industrial mixing science and practice
        public static double ColebrookWhite(double diameter, 
                                        double roughness,
                                        double Re) {
            // This is a brute-force march of f upward in steps of 1e-6 until the Colebrook
            // residual, which falls as f grows, drops to 1e-4 or below. A turbulent f near 0.02
            // takes about 20000 calls.
            double fStep = 0.000001;
            double A = 0;
            // The march starts one step above zero because colebrook takes 1/sqrt(f), which is
            // infinite at f = 0.
            double f = fStep;
            A = colebrook(diameter, roughness, Re, f);
            while(A > 0.0001) {
                f += fStep;
                A = colebrook(diameter, roughness, Re, f); 
            }
            // The result is the first grid value whose residual meets the tolerance, so it is
            // accurate only to the 1e-6 step.
            return f;
        }

        public static double GoudarSonnad(double diameter,
                                        double roughness,
                                        double Re) {
            // The laminar branch uses 64/Re, so Re = 1600 gives 0.04. The 2400 limit matches the
            // laminar limit in PipeFlowRegime.
            if (Re < 2400) {
                return 64.0 / Re;
            }
            // C equals 2/ln(10), which converts the natural logarithms below into the base-10 form
            // of the Colebrook equation.
            double C = 0.868589;
            double pom1 = roughness / diameter / 3.7;
            // 2.303 approximates ln(10), so NRE ≈ ln(10)·Re/5.02.
            double NRE = 2.303 * Re / 5.02;
            double pom2 = pom1 * NRE + Math.Log(NRE);
            double pom3 = Math.Pow(pom2, pom2 / (pom2 + 1));
            double pom4 = pom1 * NRE + Math.Log(NRE / pom3);
            double pom5 = Math.Log(pom3 / pom4);
            double grej = pom5 * pom4 /
                          (pom4 + 1) *
                          (1 + 0.5 * pom5 * 1 / ((pom4 + 1) * (pom4 + 1) + pom5 / 3 * (2 * pom4 - 1)));
            // pom6 approximates 1/sqrt(f).
            double pom6 = C * (Math.Log(NRE / pom3) + grej);
                
            // 10^(-2·log10(x)) equals 1/x², so the Darcy friction factor is 1/pom6².
            return Math.Pow( 10, -2 * Math.Log10(pom6));
        }

        #region NodeModelHelper
        /// <summary>
        /// This is the lever rule, which solves m = m1 + m2 and m·x = m1·x1 + m2·x2 for m1.
        /// Example: m = 10, x = 0.3, x1 = 0.5 and x2 = 0.1 give m1 = 10·0.2/0.4 = 5 and m2 = 5.
        /// When x1 equals x2, the double division yields infinity or NaN and no exception is
        /// thrown.
        /// </summary>
        public static void SplitNodeMassInletChanged(double m,
                                                     double x,
                                                     double x1,
                                                     double x2, 
                                                     out double m1,
                                                     out double m2) {
            m1 = m * (x - x2) / (x1 - x2);
            m2 = m - m1;
        }
        public static double SplitNodeConcInletChanged(double m,
                                                       double x,
                                                       double m1,
                                                       double x1,
                                                       double x2) {
            // This is the component balance solved for the concentration of the second outlet,
            // whose mass is m - m1.
            return (m * x - m1 * x1) / (m - m1);
        }

        /// <summary>
        /// The second outlet takes whatever mass the first outlet does not.
        /// </summary>
        public static double SplitNodeOutletChanged(double m, double m1) {
            return m - m1;
        }

        /// <summary>
        /// Uses the same component balance as SplitNodeConcInletChanged. When m equals m1, the
        /// division yields infinity or NaN.
        /// </summary>
        public static double SplitNodeOutletConcChanged(double m, double x, double m1, double x1, double x2) {
            return (m * x - m1 * x1) / (m - m1);
        }

        #endregion
        /// <summary>
        /// alpha is in radians and measured between the cone axis and its side, so tan(alpha) =
        /// radius/height. Example: d = 2 and alpha = π/4 give a height of 1.
        /// </summary>
        public static double GetConicHeight(double diameter, double alpha) {
            return diameter * 0.5 / Math.Tan(alpha);
        }

        /// <summary>
        /// Stokes' law gives u = g·Δρ·D²/(18·μ), which is used as the starting guess in
        /// SettlingIterateNewton.
        /// </summary>
        public static double StokesSettling(double g, double rhoP, double rhoL, double D, double mi) {
            return g * (rhoP - rhoL) * D * D / (18 * mi);
        }

        /// <summary>
        /// The particle Reynolds number is scaled by the sphericity factor sphe.
        /// </summary>
        public static double SettlingReynolds(double rhoL, double u, double D, double mi, double sphe) {
            return sphe * rhoL * u * D / mi;
        }
        /// <summary>
        /// Drag coefficient from the Turton correlation, clamped at both ends. Above 2e5 it returns
        /// the constant 0.4. For Re ≤ 0 it returns 1.0, which keeps Math.Pow away from a zero or
        /// negative base. Example: Re = 1 gives 24·1.173 + 0.413/16301 ≈ 28.15.
        /// </summary>
        public static double SettlingStokesAndTurtonCD(double Re) {
            if (Re > 200000) {
                return 0.4;
            } else if (Re <= 0) {
                return 1.0;
            }
            return 24 / Re * (1 + 0.173 * Math.Pow(Re, 0.657)) + 0.413 / (1 + 16300 * Math.Pow(Re, -1.09));
        }

        /// <summary>
        /// Newton's law terminal velocity is u = sqrt(4·Δρ·g·D/(3·ρL·sphe·CD)), with CD supplied by
        /// the caller.
        /// </summary>
        public static double SettlingNewton(double g, double rhoP, double rhoL, double D, double sphe, double CD) {
            return Math.Sqrt(4 * (rhoP - rhoL) * g * D / (3 * rhoL * sphe * CD));
        }

        /// <summary>
        /// Fixed-point iteration. It starts from the Stokes velocity, derives Re and then CD from
        /// the current velocity, and recomputes the velocity with Newton's law. It repeats until
        /// two successive velocities differ by no more than 1e-6 and returns the last Newton
        /// velocity.
        /// </summary>
        public static double SettlingIterateNewton(double g, double rhoP, double rhoL, double D, double sphe, double mi) {
            double u1 = StokesSettling(g, rhoP, rhoL, D, mi);
            double u = 0.0;
            double CD = SettlingStokesAndTurtonCD(SettlingReynolds(rhoL, u1, D, mi, sphe));
            u = SettlingNewton(g, rhoP, rhoL, D, sphe, CD);

            while(Math.Abs(u1 - u) > 0.000001) {
                u1 = u;
                CD = SettlingStokesAndTurtonCD(SettlingReynolds(rhoL, u1, D, mi, sphe));
                u = SettlingNewton(g, rhoP, rhoL, D, sphe, CD);
            }
            return u;
        }

        /// <summary>
        /// Required vessels volume for serial biological process. 
        /// </summary>
        /// <param name="Bv">Evolved loading</param>
        /// <param name="BOD">BOD in input tank</param>
        /// <param name="Q">flow</param>
        /// <returns></returns>
        public static double BWWTPVesselsFromLoad(double Bv, double BOD, double Q) {
            // [ (m3/d) ] / [ kg BOD / d / m3 ]
            if (Bv == 0) {
                // -1 is the sentinel for a zero loading, which would otherwise be a division by
                // zero.
                return -1;
            }
            // Multiplying by 86400 turns a per-second Q into a per-day flow. Example: Q = 0.01,
            // BOD = 0.3 and Bv = 0.5 give 864·0.3/0.5 = 518.4.
            return (Q * 3600 * 24 * BOD / Bv);                      // Q BOD / Bv
        }
        /// <summary>
        /// Method to calculate required blower power
        /// </summary>
        /// <param name="Q">quantity of air</param>
        /// <param name="pD">pressure drop</param>
        /// <returns>Power of blower</returns>
        public static double RootsBlowerPower(double Q, double pD) {
            // P = (f1 + f2 * Q)  [kW]
            if (pD <= 10000) {
                // Pressure drops up to 10000 use the first curve alone; no interpolation is done
                // at the low end.
                return getKubicekRootsPower(1, Q);
            } else if (pD > 90000) {
                return getKubicekRootsPower(9, Q);
            }
            // Between 10000 and 90000, the band (i·10000, (i+1)·10000] containing pD is found, and
            // the curves i and i+1 are interpolated linearly. Example: pD = 25000 and Q = 1 select
            // curves 2 and 3, giving 34766.5 and 51302.4, whose midpoint is 43034.45. The band for
            // i = 0 is never reached because of the first guard.
            for (int i = 0; i < 9; i++) {
                if (pD.IsWithin(i * 10000.0, (i + 1) * 10000.0)) {
                    double P2 = getKubicekRootsPower(i + 1, Q);
                    double P1 = getKubicekRootsPower(i, Q);
                    return LinearInterpolation(
                                    i * 10000.0, P1,
                                    (i + 1) * 10000.0, P2,
                                    pD
                        );
                }
            }
            // This is reached only when no comparison above holds, which leaves NaN input.
            return 1;
        }
        /// <summary>
        /// Method to evaluate sludge age/contact time
        /// </summary>
        /// <param name="X">Suspended solids in aeration tank /m3/</param>
        /// <param name="X2">Suspended solids in secondary clarifier /m3/</param>
        /// <param name="Xw">Suspended solids in sludge removal pipe /m3/</param>
        /// <param name="V">Aeration basin volume /m3/</param>
        /// <param name="Q">/Influent flow /m3/</param>
        /// <param name="Qw">Removed sludge flow /m3/</param>
        /// <returns></returns>
        public static double SludgeAge(double X, double X2, double Xw, double V, double Q, double Qw) {
            // (mg/l * d) * m3 * 1000l.m-3 = g => mg.g-1
            // [kg] / [kg/den]
            double divisor = Xw * Qw + X2 * (Q - Qw);
            if (divisor == 0) {
                return -1;
            }
            return (X * V / divisor);                               //     g/g ⇒ den
        }
        /// <summary>
        /// Method to evaluate second settler (clarifier) volume
        /// </summary>
        /// <param name="D">Diameter</param>
        /// <param name="angle">Angle /radians/</param>
        /// <param name="area">Area</param>
        /// <returns></returns>
        public static double BWWTPClarifierVolume(double D, double angle, double area) {
            double divisor = Math.Tan(angle);
            if (divisor == 0) {
                // A zero tangent, for example angle = 0, returns -1 instead of dividing by zero.
                return -1;
            }
            // H is the cone height, half of sqrt(area) divided by tan(angle). The total volume is
            // a prism of depth D - H plus a cone of height H. Example: area = 100, angle = π/4 and
            // D = 8 give H = 5, v1 = 300, v2 ≈ 166.7 and a total of ≈ 466.7.
            double H = Math.Sqrt(area) / (2 * divisor);
            double v1 = area * (D - H);                          // рабочая
            double v2 = area * H / 3;
         
            return (v1 + v2);                                    // вместимость
        }
        /// <summary>
        /// Colebrook–White approximation
        /// </summary>
        /// <param name="D">Diameter</param>
        /// <param name="R">Roughness</param>
        /// <param name="Rey">Reynolds criterion</param>
        /// <returns></returns>
        private static double colebrook(double D, double R, double Rey, double f) {
            return (1 / Math.Sqrt(f)) + 2 * Math.Log10((R / (3.7 * D)) + (2.51 / (Rey * Math.Sqrt(f))));
        }

        #endregion
        #region PPHTankSolver

        /// <summary>
        /// Takes the creep stress for the temperature and for the duration in seconds (converted to
        /// hours inside PPHCreepStress), multiplies it by fl, and divides it by the temperature
        /// factor A1 and by A2K·S.
        /// </summary>
        public static double AllowableStress(double fl,
                                             int temp, double A2K, double S, double seconds) {
            
            return PPHCreepStress(temp, seconds) * fl / (A1(temp) * A2K * S);
        }
        /// <summary>
        /// Wall thickness is 1.4·(pstat + 500)·diameter/(2·stress), a hoop-stress form with the
        /// fixed allowance H added to the static pressure.
        /// </summary>
        public static double MinimalPPHThickness(double pstat, double stress, double diameter) {
            const double B = 1.4;
            const double H=500;
        
            return B * (pstat + H) * diameter / (2 * stress);
        }
        /// <summary>
        /// Below a diameter/thickness ratio of 150, the bottom factor grows linearly, so a ratio of
        /// 100 gives 0.63 times the wall thickness. From 150 upward it is fixed at 0.8, close to
        /// the 0.795 the line reaches at 150.
        /// </summary>
        public static double MinimalBottomThickness(double diameter, double thickness) {
            double DiaThickRatio = diameter / thickness;
            double Thickness;
            if (DiaThickRatio >= 150) {
                Thickness = 0.8;
            } else {
                Thickness = 0.0033 * DiaThickRatio + 0.3;
            }
            return Thickness * thickness;
        }
        public static double MinimalTZBand(double diameter, double thickness) {
            return 1.4 * Math.Sqrt(diameter * thickness);
        }
        /// <summary>
        /// Loads are scaled by 1e-6 and lengths by 1000, and the result is scaled back by 0.001.
        /// The aspect ratio X/Height selects the formula: below 0.5 the span X governs with divisor
        /// 3; above 2 the height governs with divisor 2; in between, Beta3 weights the height. A
        /// zero Height forces the ratio to 10, so the height branch is taken with BY = 0.
        /// </summary>
        public static double MinimalRectWallThickness(double Height,
                                                      double AlStress,
                                                      double StaticLoad,
            double X, double Beta3) {
            double x = StaticLoad * 0.000001;
            double A = AlStress * 0.000001;
            double XY = Height != 0 ? X / Height : 10;
            double BX = X * 1000;
            double BY = Height * 1000;
            if (XY < 0.5) {
                return 0.001 * Math.Sqrt((x * BX * BX) / (3 * A));
            } else if (XY > 2) {
                return 0.001 * Math.Sqrt((x * BY * BY) / (2 * A));
            } else {
                return 0.001 * Math.Sqrt((Beta3 * x * BY * BY) / A);
            }
      
        }
        /// <summary>
        /// Uses the same scaling as MinimalRectWallThickness: lengths times 1000, pressure times
        /// 1e-6 and the result times 0.001. The creep modulus is chosen by temperature and the
        /// scaled pressure. A zero Y sets the ratio to 1, which takes the middle branch weighted by
        /// A3.
        /// </summary>
        public static double PPHWallDeflection(double X,
                                          double Y,
                                          double T,
                                          double PStat,
                                          int Temp, double LifeTime ) {

            double BX = X * 1000;
            double BY = Y * 1000;
            double XY = BY != 0 ? BX / BY : 1;
            double BT = 1000 * T;
            double sigma = PStat * 0.000001;
            if (XY < 0.5) {
                // Just below the 0.5 ratio limit, in (0.45, 0.5), the divisor is doubled.
                double pp2 = XY.IsWithin(0.45, 0.5) ? 2 : 1;
                return sigma * Math.Pow(BX, 4) / (32 * pp2 * CreepModulusPPH25(Temp, sigma)
                  * Math.Pow(BT, 3)) * 0.001;
            } else if (XY > 2) {
                return sigma * Math.Pow(BY, 4) / (32 * CreepModulusPPH25(Temp, sigma)
                    * Math.Pow(BT, 3)) * 0.001;
            } else {
                return A3(XY) * sigma * Math.Pow(BY, 4) / (CreepModulusPPH25(Temp, sigma)
                    * Math.Pow(BT, 3)) * 0.001;
            }
        }
        /// <summary>
        /// The stress bands &lt;0.5, &lt;1, &lt;2, &lt;3, &lt;4 and ≥4 each select a prefactor, and
        /// every band decays as e^(-0.011·temp). Example: temp = 20 and stress = 0.3 give
        /// 431.64·e^(-0.22) ≈ 346.4.
        /// </summary>
        public static double CreepModulusPPH25(double temp, double stress) {
            if (stress < 0.5) {
                return exp( 431.64,-0.011, temp);
            } else if (stress < 1.0) {
                return exp(397.24, -0.011, temp);
            } else if (stress < 2.0) {
                return exp(377.68, -0.011, temp);
            } else if (stress < 3.0) {
                return exp(368.77, -0.011, temp);
            } else if (stress < 4.0) {
                return exp(347.57, -0.011, temp);
            } else {
                return exp(330.86, -0.011, temp);
            }
        }

        /// <summary>
        /// Returns a·e^(b·x); raising Math.Exp(1) to a power equals Math.Exp(b·x) up to rounding.
        /// </summary>
        private static double exp(double a, double b, double x) {
            return a * Math.Pow(Math.Exp(1), b * x);
        }

        /// <summary>
        /// A zero thickness is treated as a solid rectangle. Otherwise the result is the wall area
        /// of a hollow rectangle, W·H - (W-2t)·(H-2t) = 2t·(W + H - 2t). Example: W = 0.1, H = 0.05
        /// and t = 0.005 give 0.0014.
        /// </summary>
        public static double StiffenerArea(double Width, double Height, double Thickness) {
            if (Thickness == 0) {
                return Width * Height;
            }
            return 2 * Thickness * (Height + Width - 2 * Thickness);
        }
        public static double RectanglePerimeter(double W, double H) {
            return 2 * (W + H);
        }
        /// <summary>
        /// The coefficient is constant outside the aspect range [0.5, 2] and follows a logarithmic
        /// fit inside it; at 2 the fit gives ≈ 0.532.
        /// </summary>
        public static double B3(double XY) { 
            if (XY < 0.5) {
                return 0.13;
            } else if (XY > 2) {
                return 0.5;
            } else {
                return 0.296 * Math.Log(XY) + 0.3263;
            }
        }
        /// <summary>
        /// The coefficient is constant outside [0.5, 2] and follows a cubic fit inside it, which
        /// gives 0.0148 at a ratio of 1.
        /// </summary>
        public static double A3(double XY) { 
            if (XY < 0.5) {
                return 0.019;
            } else if (XY > 2) {
                return 0.031;
            } else {
                return -0.0156 * Math.Pow(XY, 3) + 0.0444 * Math.Pow(XY, 2) - 0.013 * XY - 0.001;
            }
        }
        /// <summary>
        /// The second moment of area takes Width cubed, so it is about the axis across the width. A
        /// positive thickness subtracts the inner cavity. A zero or negative thickness gives a
        /// solid section, where Width = 0.1 and Height = 0.05 give 4.17e-6.
        /// </summary>
        public static double MomentOfInertia(double Width,
                                             double Height,
                                             double Thickness) {
            if (Thickness > 0) {
                double wi = Width - 2 * Thickness;
                double he = Height - 2 * Thickness;
                return (Height * Math.Pow(Width, 3) - he * Math.Pow(wi, 3)) / 12.0;
                
            }
            return Math.Pow(Width, 3) * Height / 12;
        }

        /// <summary>
        /// Load and modulus are scaled by 1e-6, lengths by 1000 and the inertia by 1e12 (m⁴ to
        /// mm⁴). The deflection q·Y·X⁴/(128·E·I) is then scaled back by 0.001.
        /// </summary>
        public static double Deflection(double StaticLoad,
                                        double Y, double X, double EModulus,
                                        double MInertia) {
            double q = StaticLoad * 0.000001;
            double BY = Y * 1000;
            double BX = X * 1000;
            double E = EModulus * 0.000001;
            double I = MInertia * 1_000_000_000_000;
            return q * BY * Math.Pow(BX, 4)/ (128 * E * I) * 0.001;
        }
        #endregion

        #region StaticMixerSolver

        public enum ReShape
        {
            RoundPipe,
        }
        /// <summary>
        /// Pipe Reynolds number from volumetric flow, 4·Q·ρ/(π·μ·d), truncated to int. Example: Q =
        /// 0.01, ρ = 1000, μ = 0.001 and d = 0.1 give 127323. A zero μ or d throws
        /// DivideByZeroException.
        /// </summary>
        public static int Reynolds(double flow, double rho, double mi, double dia) {
            if (mi != 0 && dia != 0) {
                return (int)(4 * flow * rho / (Math.PI * mi * dia));   
            } else {
                throw new DivideByZeroException();
            }
        }
        public static string StaticMixerFlowRegime(double re) {
            string flowType = "Turbulent";           
            if (re < 500) {
                // Every branch overwrites the initial value with a localized string; the limits
                // for static mixers are 500 and 2000.
                flowType = Shared.rmSource.GetString("Laminar");
            } else if (re >= 500 && re < 2000) {
                flowType = Shared.rmSource.GetString("Transitional");
            } else {
                flowType = Shared.rmSource.GetString("Turbulent");
            }
            return flowType;
        }
        public static string PipeFlowRegime(double re) {
            string flowType = "Turbulent";
            // Pipe flow limits are 2400 and 10000, so Re = 5000 is transitional.
            if (re < 2400) {
                flowType = Shared.rmSource.GetString("Laminar");
            } else if (re >= 2400 && re < 10000) {
                flowType = Shared.rmSource.GetString("Transitional");
            } else {
                flowType = Shared.rmSource.GetString("Turbulent");
            }
            return flowType;   
        }
        /// <summary>
        /// Finds the table diameters that bracket dia, computes the head loss at the given flow for
        /// both, and interpolates linearly on diameter. When dia equals a table entry or lies
        /// outside the table, which clamps it to an end, both indices are equal and that value is
        /// returned as is. Example: dia = 0.1 is bracketed by indices 3 (0.097) and 4 (0.154).
        /// </summary>
        public static double SMElementPressureLoss(double flow, double dia) {
            int[] boundaries = getBoundaryDiameters(dia);
            double tlak1 = getSMElementHeadLoss(boundaries[0], flow);
            double tlak2 = getSMElementHeadLoss(boundaries[1], flow);
            if (boundaries[0] == boundaries[1]) {
                return tlak1;
            }
    
            return LinearInterpolation(smdata[boundaries[0]], tlak1,
                                       smdata[boundaries[1]], tlak2, dia);        
        }

        /// <summary>
        /// (x1, y1) and (x3, y3) are the known points and x2 is the query, so x2 outside [x1, x3]
        /// extrapolates. Example: (0, 0), (10, 20) and x2 = 2.5 give 5.
        /// </summary>
        public static double LinearInterpolation(double x1, double y1,
                                                 double x3, double y3,
                                                 double x2) {
            if (x3 - x1 == 0) {
                throw new DivideByZeroException();
            }
            return (x2 - x1) * (y3 - y1) / (x3 - x1) + y1;
        }



        /// <summary>
        /// Tests the half-open interval (minimum, maximum], excluding the lower end. This is why
        /// 500 counts as within (0, 500] but not within (500, 2000] in SMElementsCount.
        /// </summary>
        public static bool IsWithin<T>(this T value, T minimum, T maximum) where T : IComparable<T> {
            if (value.CompareTo(minimum) <= 0)
                return false;
            if (value.CompareTo(maximum) > 0)
                return false;
            return true;
        }
        /// <summary>
        /// Returns vessel ratio
        /// </summary>
        /// <param name="x1">Nominal</param>
        /// <param name="x2">Denominator</param>
        /// <returns></returns>
        public static double Ratio(double x1, double x2) {
            double ret = 0;
            if (x2 == 0) {
                throw new DivideByZeroException();
            }
            ret = x1 / x2;
            if (ret == 0) {
                throw new DivideByZeroException();
            }
            if (ret >= 1) {
                return ret;
            } else {
                return 1 / ret;
            }
        }
        /// <summary>
        /// Below 0.1 a cubic fit gives the length/diameter factor; otherwise it is 1.5. Example:
        /// dia = 0.05 gives a factor ≈ 1.537 and a length ≈ 0.0768.
        /// </summary>
        public static double SMElementLength(double dia) {
            double L = 1.5;
            if (dia < 0.1 && dia > 0) {
                L = -2539.7 * dia * dia * dia + 444.41 * dia * dia - 26.664 * dia + 2.0763;
            }
         
            return L * dia;
        }
        /// <summary>
        /// The Reynolds band sets a base element count plus the extras added for a high viscosity
        /// ratio (&gt;1000) or density ratio (&gt;100). Example: Re = 750, visRatio = 2000 and
        /// denRatio = 50 give 8 + 4 = 12. For Re in (100, 500] the base is 0 and only the extras of
        /// 6 apply. Re ≤ 0 gives 0.
        /// </summary>
        public static int SMElementsCount(double Re, double visRatio, double denRatio) {
            int prvPocet = 0, denPocet = 0, visPocet = 0;

            if (Re.IsWithin(0, 500.0)) {
                if (Re.IsWithin(0, 1.0)) {
                    visPocet = 24;
                }
                if (Re.IsWithin(1.0, 10.0)) {
                    visPocet = 18;
                }
                if (Re.IsWithin(10.0, 50.0)) {
                    visPocet = 14;
                }
                if (Re.IsWithin(50.0, 100.0)) {
                    visPocet = 12;
                }
                if (Re.IsWithin(100.0, 500.0)) {
                    prvPocet = denPocet = 6;
                }
            }
            if (Re.IsWithin(500.0, 2000.0)) {
                if (Re.IsWithin(500.0, 1000.0)) {
                    visPocet = 8;
                }
                if (Re.IsWithin(1000.0, 2000.0)) {
                    visPocet = 6;
                }
                prvPocet =  denPocet = 4;
            }
            if (Re > 2000) {
                if (Re.IsWithin(2000.0, 5000.0)) {
                    visPocet = 4;
                } else {
                    visPocet = 2;
                }
                prvPocet = denPocet = 2;
            }
            if (visRatio > 1000) {
                visPocet += prvPocet;
            }
            if (denRatio > 100) {
                visPocet += denPocet;
            }
            return visPocet;
        }
        #region AgitatorSolver
        /// <summary>
        /// Pumping rate is the tank cross-section π·T²/4 times the bulk velocity, so T = 2 and 0.3
        /// m/s give ≈ 0.942. Either value being non-positive gives 0.
        /// </summary>
        public static double AgitatorPumpingRate(double T, double bulkVelocity) {
            if (T > 0 && bulkVelocity > 0) {
                return Math.PI * T * T / 4.0 * bulkVelocity;
            }
            return 0;
        }
        /// <summary>
        /// Velocity is linear in scale, so scale 6 gives 0.18; a non-positive scale gives 0.
        /// </summary>
        public static double BulkVelocity(int scale) {
            // empirically from 0.1 to 0.8 m/s
            if (scale > 0) {
                return scale * 0.03;
            }
            return 0;
        }

        public static string AgitatingFlowRegime(double re) {
            string flowType;
            // Agitated-tank limits are 2000 and 4000.
            if (re < 2000) {
                flowType = Shared.rmSource.GetString("Laminar");
            } else if (re >= 2000 && re < 4000) {
                flowType = Shared.rmSource.GetString("Transitional");
            } else {
                flowType = Shared.rmSource.GetString("Turbulent");
            }
            return flowType;
        }
        public enum AgitatorType
        {
            SixBlade,
        }

        /// <summary>
        /// Impeller Reynolds number D²·N·ρ/μ, truncated to int. A zero viscosity or a negative
        /// result gives 0.
        /// </summary>
        public static int AgitatorReynolds(double diameter,
                                             double speed,
                                             double density,
                                             double vis) {
            double re = 0;
            if (vis != 0) {
                re = diameter * diameter * speed * density / vis;
            }
            if (re < 0) {
                re = 0;
            }
            return (int)re;
        }

        /// <summary>
        /// Inverts the flow number relation Q = Nq·N·D³. Example: Q = 0.5 and D = 1 with the
        /// default 0.65 give ≈ 0.769; a zero diameter gives 0.
        /// </summary>
        public static double AgitatorSpeed(double Q, double diameter, double Nq = 0.65) {
            if (diameter == 0) {
                return 0;
            }
            return Q / (Nq * Math.Pow(diameter, 3));
        }

        /// <summary>
        /// The prefactor 0.745 is multiplied by power-law factors of n, C/D, T/D, H/T and sinAlfa,
        /// so n = 1, all ratios 1 and sinAlfa = 1 give 0.745.
        /// </summary>
        public static double AdvancedPumpingNumber(double n, double C, double D, double T, double H, double sinAlfa = 0.71) {
            return 0.745 * Math.Pow(n, 0.233)
                         * Math.Pow(C / D, 0.254)
                         * Math.Pow(T / D, 0.023)
                         * Math.Pow(H / T, 0.251)
                         * Math.Pow(sinAlfa, 0.468);
        }
        /// <summary>
        /// Method to calculate number of Power, criterion representing the ratio of shear force on the fluid element to the inertia force on the fluid element.
        /// </summary>
        /// <param name="Re">Calculated Reynolds criterion for specific stirrer radius and speed </param>
        /// <param name="at">Stirret type</param>
        /// <param name="baffles">True if tank is equipped with appropriate baffles</param>
        /// <returns></returns> 
        public static double PowerNumber(double Re, AgitatorType at,bool baffles) {
            ///Advanced methods for process vessels design (2015). In B. Ploskunova, & V. Sazhin (Eds.), 10th Slovak-Russian Workshop, energy and resource saving technologies and equipment (pp. 261-268)
            ////McPherson (2011) agitator design, Predicting Power Requirements of Agitating Equipment,
            double Ne0 = 0;
           
            // Check which agitator is being used
            if (at == AgitatorType.SixBlade) {  
                double A = 64;
                double D = 0.836;
                double E = -5.5;
                double F = 0.617;
                double X = 0.0;
                double Ne1 = 1.56;            
                // With X = 0, Re^(F·Re^X) reduces to Re^0.617, so Ne0 = ((64/Re)^0.836 -
                // 5.5/Re^0.617 + 1.56)^(1/0.836). At high Re this tends to 1.56^1.196 ≈ 1.70.
                Ne0 = Math.Pow(Math.Pow(A / Re, D) + E / Math.Pow(Re, F * Math.Pow(Re, X)) + Ne1, 1 / D);
            }
            if (!baffles) {
                // Without baffles the power number is reduced to 70 %. Any type other than
                // SixBlade stays at 0.
                Ne0 *= 0.7;
            }
            return Ne0;
        }

        /// <summary>
        /// Example: Po = 1.7, n = 1, D = 1 and density 1000 give 1700.
        /// </summary>
        public static double AgitatorPower(double Po, double D, double n, double density) {
            // Young: Equipment Desing hanbook
            // P = Po * n^3 * D^5 * p           [pow. number * speed^3 * radius^5 * density]
            return (Po * Math.Pow(n,3) * Math.Pow(D , 5) * density);
        }

        /// <summary>
        /// Blend time is 26.5·(T/D)²/(Po^0.33·n), so T/D = 3, Po = 1 and n = 1 give 238.5.
        /// </summary>
        public static double AgitatorHomogenizationTime(double Po, double n, double D, double T) {
            return 26.5 * Math.Pow(T / D, 2) / (Math.Pow(Po, 0.33) * n);
        }


        #endregion

        /// <summary>
        /// Creep stress from fig. 18.19 Cross-linked PP-H
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="lifecycle">design life coefficient j. years*360d*24h*3600s</param>
        /// <returns></returns>
        public static double PPHCreepStress(int temp, double lifecycle) {
            int T = 20;
            double j = lifecycle / 3600;
            T = temp;
            if (temp < 10) {
                T = 10;
            }
            if (temp > 60) {
                T = 60;
            }
            // Math.Round rounds midpoints to even, so 25 becomes 20 while 35 becomes 40.
            T = (int)Math.Round(T / 10.0) * 10;  // delit/nasobit deset a jako integer -> odstranuje desetinnou cast
            double A;
            double B;
            switch (T) {
                case 10: {
                        A = 23.7;
                        B = -0.052;
                        break;
                    }
                case 20: {
                        A = 21.153;
                        B = -0.055;
                        break;
                    }
                case 30: {
                        A = 18.85;
                        B = -0.059;
                        break;
                    }
                case 40: {
                        A = 16.716;
                        B = -0.063;
                        break;
                    }
                case 50: {
                        A = 14.573;
                        B = -0.067;
                        break;
                    }
                case 60: {
                        A = 12.712;
                        B = -0.071;
                        break;
                    }
                default: {
                        A = 21.153;
                        B = -0.055;
                        break;
                    }

            }
            return A * Math.Pow(j, B);
        }
        /// <summary>
        /// The temperature factor is 1 from 40 upward; below that it is 1.6342 - 0.0161·temp, which
        /// gives ≈ 1.312 at 20.
        /// </summary>
        private static double A1(int temp) {
            if (temp >= 40) {
                return 1;                
            }
            return -0.0161 * temp + 1.6342;
        }
        #endregion

        #region Mixing

        /// <summary>
        /// Clamps dia into the table range so both scans stop inside the array. It returns the last
        /// index whose value is ≤ D and the first whose value is ≥ D, which are equal on an exact
        /// match; the scans rely on smdata being ascending.
        /// </summary>
        private static int[] getBoundaryDiameters(double dia) {

            double D = dia;
            if (D > smdata[smdata.Length -1]) {
                D = smdata[smdata.Length - 1];
            }
            if (D < smdata[0]) {
                D = smdata[0];
            }
            int upper = 0;
            for (; smdata[upper] < D; upper++) { }
            int lower = smdata.Length -1;
            for (; smdata[lower] > D; lower--) { }
            return new int[] { lower, upper };
        }

        //initial value for static mixers
        private static readonly double[] smdata = { 0.022, 0.047, 0.073, 0.097, 0.154, 0.203, 0.255, 0.305 };

        /// <summary>
        /// Head loss is a·flow^1.94 with a chosen by table index; an index outside 0–7 keeps the
        /// default a, which equals the value for index 3.
        /// </summary>
        private static double getSMElementHeadLoss(int iNominal, double flow) {
            double a = 7444730;
            switch (iNominal) {
                case 0: {
                        a = 3370814369.0;
                        break;
                    }
                case 1: {
                        a = 168940155.0;
                        break;
                    }
                case 2: {
                        a = 37736551;
                        break;
                    }
                case 3: {
                        a = 7444730;
                        break;
                    }
                case 4: {
                        a = 2153084;
                        break;
                    }
                case 5: {
                        a = 483120;
                        break;
                    }
                case 6: {
                        a = 144454;
                        break;
                    }
                case 7: {
                        a = 208595;
                        break;
                    }
            }
            return a * Math.Pow(flow, 1.94);
        }

        #endregion

        #region BWWTP stuff

        /// <summary>
        /// Each pressure band p from 1 to 9 has a linear curve slope·Q + intercept, scaled by 1000;
        /// any other p gives 0.
        /// </summary>
        private static double getKubicekRootsPower(int p, double Q) {
            double ret = 0;
            switch (p) {
                case 1: {
                        ret = 21.609 * Q + 0.4286;
                        break;
                    }
                case 2: {
                        ret = 32.903 * Q + 1.8635;
                        break;
                    }
                case 3: {
                        ret = 49.484 * Q + 1.8184;
                        break;
                    }
                case 4: {
                        ret = 62.81 * Q + 0.8481;
                        break;
                    }
                case 5: {
                        ret = 79.06 * Q + 1.3508;
                        break;
                    }
                case 6: {
                        ret = 101.04 * Q - 0.0863;
                        break;
                    }
                case 7: {
                        ret = 90.827 * Q + 4.0686;
                        break;
                    }
                case 8: {
                        ret = 122.87 * Q - 1.0214;
                        break;
                    }
                case 9: {
                        ret = 131.47 * Q - 1.865;
                        break;
                    }
                default: {
                        ret = 0;
                        break;
                    }
            }
            return 1000.0 * ret;
        }

        #endregion

    }
}
