/*
 * Supplies two lookup tables of GUIDs: a pairwise (2-to-1) table where two inputs map to one
 * output, and a 3-to-1 table where three inputs map to one output. Each public list method hands
 * off to a private helper. That helper builds a new combinator object and returns its
 * ListCombinations result unchanged, so the class keeps no state and the two lists can be fetched
 * in any order. The two hard-coded builders are marked Obsolete with the error flag set, so any
 * call to them fails to compile. They hold a literal copy of both tables, in which the 3-to-1
 * entries are assembled from the inputs and outputs of the pairwise entries.
 */
using JALVIREN.MixtureCalculation.DAL.CombinatorModels;
using JALVIREN.MixtureCalculation.Domain;
using System;

namespace JALVIREN.MixtureCalculation.DAL
{
    /// <summary>
    /// Has no fields, so instances are interchangeable and every call reaches a combinator afresh.
    /// </summary>
    public class ReprotoxCombinations
    {
        /// <summary>
        /// Returns the development and fertility pairwise table through the private helper; this
        /// class keeps no copy of it between calls.
        /// </summary>
        public Combinations2to1<Guid> ListDevelopmentAndFertilityCombinations()
        {
            return ListDevelopmentAndFertilityCombinationsInternal();
        }

        private Combinations2to1<Guid> ListDevelopmentAndFertilityCombinationsInternal()
        {
            // A combinator is created on every call, so nothing is cached at this level.
            ReproToxDevelopmentAndFertility combinator = new ReproToxDevelopmentAndFertility();

            // Whatever the combinator returns, or any exception it raises, reaches the caller as
            // it is; no check is added here.
            return combinator.ListCombinations();
        }

        /// <summary>
        /// With the error argument set to true, any call to this method is a compile error, and the
        /// public methods go through the combinator instead of this literal table.
        /// </summary>
        [Obsolete("Use database instead of hard coded values", true)]
        private Combinations2to1<Guid> GetDevelopmentAndFertilityCombinations()
        {
            //Development Toxicity
            //----------------------
            // a) Developmental Toxicity in Male (Programming) /Reprotox::SecondGeneration/DevelopmentalToxicity/Programming
            // b) Developmental Toxicity in Female (Programming) /Reprotox::SecondGeneration/DevelopmentalToxicity/Programming

            // Developmental Toxicity in Male (Programming) \Reprotox\SecondGeneration\DevelopmentalToxicity\Programming \Reprotox::SecondGeneration/DevelopmentalToxicity/Programming 
            // Developmental Toxicity in Female (Programming) \Reprotox\SecondGeneration\DevelopmentalToxicity\Programming \Reprotox::SecondGeneration/DevelopmentalToxicity/Programming
            // Developmental Toxicity \Reprotox\SecondGeneration\DevelopmentalToxicity \Reprotox::SecondGeneration/DevelopmentalToxicity
            //
            //Fertility 
            //----------------------
            //
            //   Fertility in female \Reprotox\SecondGeneration\Fertility \Reprotox::SecondGeneration/Fertility
            //   Fertility in male \Reprotox\SecondGeneration\Fertility \Reprotox::SecondGeneration/Fertility
            //   Fertility \Reprotox\SecondGeneration\Fertility \Reprotox::SecondGeneration/Fertility

            Combinations2to1<Guid> combis = new Combinations2to1<Guid>();

            // Keys 0 to 26 form three blocks of nine (0-8, 9-17, 18-26). Each block pairs three
            // In1 GUIDs with three In2 GUIDs in all nine combinations, so a block is a full 3 by 3
            // grid with cells written as (In1 position, In2 position).
            combis.Add(0, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("CD7FD789-5C31-4ED0-BFEF-E265C12DFB3F"),
                In2 = Guid.Parse("73EA380B-7B28-4AB9-BF23-4BF840A8BF41"),
                Out = Guid.Parse("439FFC0B-E2AA-46B8-9E4C-BFE8DCA5F6FD")
            });

            // Keys 0, 1 and 2 put the first, second and third In1 with the first, second and third
            // In2 in turn, filling the diagonal cells (1,1), (2,2) and (3,3). The remaining six
            // keys of the block fill the off-diagonal cells.
            combis.Add(1, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("7C4E3596-C350-4C21-8297-1DC064B3F72E"),
                In2 = Guid.Parse("25C0626B-9AC2-4354-B493-00B732C0D260"),
                Out = Guid.Parse("320BAE04-E0C4-46B0-8827-D4AE7E5831F8")
            });

            combis.Add(2, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("39EC941B-65AA-497C-8621-7D0EA372DF08"),
                In2 = Guid.Parse("B0DB03D7-5EF0-4DFC-B8E8-C07629B660C7"),
                Out = Guid.Parse("602FE80F-E702-441F-BF3C-4CBE1AD9F602")
            });

            // Key 3 is cell (1,2) and yields the same Out as key 0 although its In2 differs. Key
            // 4, cell (2,1), yields it as well, so three of the nine cells share one Out while the
            // other six Outs are all different.
            combis.Add(3, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("CD7FD789-5C31-4ED0-BFEF-E265C12DFB3F"),
                In2 = Guid.Parse("25C0626B-9AC2-4354-B493-00B732C0D260"),
                Out = Guid.Parse("439FFC0B-E2AA-46B8-9E4C-BFE8DCA5F6FD")
            });

            combis.Add(4, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("7C4E3596-C350-4C21-8297-1DC064B3F72E"),
                In2 = Guid.Parse("73EA380B-7B28-4AB9-BF23-4BF840A8BF41"),
                Out = Guid.Parse("439FFC0B-E2AA-46B8-9E4C-BFE8DCA5F6FD")
            });

            // Keys 5 to 8 finish the grid in the order (1,3), (2,3), (3,1), (3,2). The later
            // blocks keep exactly this cell order.
            combis.Add(5, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("CD7FD789-5C31-4ED0-BFEF-E265C12DFB3F"),
                In2 = Guid.Parse("B0DB03D7-5EF0-4DFC-B8E8-C07629B660C7"),
                Out = Guid.Parse("C74305DC-E787-44A0-AA32-71BDEA30CC41")
            });

            combis.Add(6, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("7C4E3596-C350-4C21-8297-1DC064B3F72E"),
                In2 = Guid.Parse("B0DB03D7-5EF0-4DFC-B8E8-C07629B660C7"),
                Out = Guid.Parse("55669A94-7579-492D-81BF-CECDFB239E01")
            });

            combis.Add(7, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("39EC941B-65AA-497C-8621-7D0EA372DF08"),
                In2 = Guid.Parse("73EA380B-7B28-4AB9-BF23-4BF840A8BF41"),
                Out = Guid.Parse("0239A75F-D513-43BB-BFF3-61CC7E3B51AA")
            });

            combis.Add(8, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("39EC941B-65AA-497C-8621-7D0EA372DF08"),
                In2 = Guid.Parse("25C0626B-9AC2-4354-B493-00B732C0D260"),
                Out = Guid.Parse("45EDC7C4-9296-49BF-9C9A-D4718E5FFDE6")
            });

            // The second block follows the same layout, so key 9+k holds the cell that key k holds
            // in the first block. For example, key 12 is cell (1,2) like key 3, and it shares its
            // Out with keys 9 and 13.
            combis.Add(9, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("2DBF3D7B-B027-4056-8E46-113CF6DAC811"),
                In2 = Guid.Parse("07EC952B-47A1-4532-A5CF-C2D5BCCE13DE"),
                Out = Guid.Parse("8B636AEE-65EC-4F3B-8B68-C12926929A93")
            });

            combis.Add(10, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("FBB07F23-7215-4AB5-B676-780358AEC4DD"),
                In2 = Guid.Parse("D04B1458-5F0F-4C9C-BDF7-47F2BE9560A5"),
                Out = Guid.Parse("B9CFB743-84F8-4C90-AD2F-DEFB1E92ACF0")
            });

            combis.Add(11, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("DE927F8B-A151-4EAA-B006-C26667D745A0"),
                In2 = Guid.Parse("5F093C40-7AE9-45E0-9E1E-EB7802739F97"),
                Out = Guid.Parse("B2781E65-846F-493A-8C0A-B16A9F3330AC")
            });

            combis.Add(12, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("2DBF3D7B-B027-4056-8E46-113CF6DAC811"),
                In2 = Guid.Parse("D04B1458-5F0F-4C9C-BDF7-47F2BE9560A5"),
                Out = Guid.Parse("8B636AEE-65EC-4F3B-8B68-C12926929A93")
            });

            combis.Add(13, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("FBB07F23-7215-4AB5-B676-780358AEC4DD"),
                In2 = Guid.Parse("07EC952B-47A1-4532-A5CF-C2D5BCCE13DE"),
                Out = Guid.Parse("8B636AEE-65EC-4F3B-8B68-C12926929A93")
            });

            combis.Add(14, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("2DBF3D7B-B027-4056-8E46-113CF6DAC811"),
                In2 = Guid.Parse("5F093C40-7AE9-45E0-9E1E-EB7802739F97"),
                Out = Guid.Parse("963AF602-B763-4399-86DF-FB733C42D309")
            });

            combis.Add(15, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("FBB07F23-7215-4AB5-B676-780358AEC4DD"),
                In2 = Guid.Parse("5F093C40-7AE9-45E0-9E1E-EB7802739F97"),
                Out = Guid.Parse("393DD429-238C-4691-AA72-F68DA419F7DF")
            });

            combis.Add(16, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("DE927F8B-A151-4EAA-B006-C26667D745A0"),
                In2 = Guid.Parse("07EC952B-47A1-4532-A5CF-C2D5BCCE13DE"),
                Out = Guid.Parse("5051312B-59A9-4613-9A61-14DEEBD33608")
            });

            combis.Add(17, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("DE927F8B-A151-4EAA-B006-C26667D745A0"),
                In2 = Guid.Parse("D04B1458-5F0F-4C9C-BDF7-47F2BE9560A5"),
                Out = Guid.Parse("096E7AFE-6A74-4AB3-A284-26397AC52BC7")
            });

            // The third block is laid out the same way again, so key 18+k lines up with keys k and
            // 9+k. Keys 18, 21 and 22 share one Out, and the other six Outs of this block are
            // distinct.
            combis.Add(18, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("BC37EC3D-FAD9-45C3-98C4-9A4FFA834D29"),
                In2 = Guid.Parse("6C73808E-DC61-4DDD-8505-8D5ED14DA5EE"),
                Out = Guid.Parse("43E4E6D2-299A-4FD9-8201-35C54DB7081F")
            });

            combis.Add(19, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("16ED577A-1D9A-4DB2-9C6C-C89F52E01315"),
                In2 = Guid.Parse("FD447240-9D70-4DD9-8661-F02625A7624C"),
                Out = Guid.Parse("8D659EB4-2BF2-472F-8065-2DDEC774C451")
            });

            combis.Add(20, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("5D53E3A2-F4DB-44BC-855E-81754744B8E4"),
                In2 = Guid.Parse("113D116B-69EC-4C9B-B649-A2D8999B7503"),
                Out = Guid.Parse("3CF7FEA1-4F96-45C9-BC72-9506956FBB96")
            });

            combis.Add(21, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("BC37EC3D-FAD9-45C3-98C4-9A4FFA834D29"),
                In2 = Guid.Parse("FD447240-9D70-4DD9-8661-F02625A7624C"),
                Out = Guid.Parse("43E4E6D2-299A-4FD9-8201-35C54DB7081F")
            });

            combis.Add(22, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("16ED577A-1D9A-4DB2-9C6C-C89F52E01315"),
                In2 = Guid.Parse("6C73808E-DC61-4DDD-8505-8D5ED14DA5EE"),
                Out = Guid.Parse("43E4E6D2-299A-4FD9-8201-35C54DB7081F")
            });

            combis.Add(23, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("BC37EC3D-FAD9-45C3-98C4-9A4FFA834D29"),
                In2 = Guid.Parse("113D116B-69EC-4C9B-B649-A2D8999B7503"),
                Out = Guid.Parse("4E7FA82E-CBCA-4762-A8E0-7A55680C1881")
            });

            combis.Add(24, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("16ED577A-1D9A-4DB2-9C6C-C89F52E01315"),
                In2 = Guid.Parse("113D116B-69EC-4C9B-B649-A2D8999B7503"),
                Out = Guid.Parse("66C8A6E7-40ED-47D5-99AB-6294D1F98A50")
            });

            combis.Add(25, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("5D53E3A2-F4DB-44BC-855E-81754744B8E4"),
                In2 = Guid.Parse("6C73808E-DC61-4DDD-8505-8D5ED14DA5EE"),
                Out = Guid.Parse("D592D576-DD3E-4337-935B-97FC09C4CE59")
            });

            combis.Add(26, new Combination2to1<Guid>()
            {
                In1 = Guid.Parse("5D53E3A2-F4DB-44BC-855E-81754744B8E4"),
                In2 = Guid.Parse("FD447240-9D70-4DD9-8661-F02625A7624C"),
                Out = Guid.Parse("781B10A8-F822-4F66-AACB-4EAAC443DFC0")
            });

            // Returns 27 entries with keys 0 to 26 and no gaps. No input GUID of this table
            // appears as an Out, and no Out appears as an input.
            return combis;
        }

        /// <summary>
        /// Returns the three-input exposure route table through its own private helper, built the
        /// same way as the pairwise table but from a separate combinator.
        /// </summary>
        public Combinations3to1<Guid> ListExposureRouteCombinations()
        {
            return ListExposureRouteCombinationsInternal();
        }

        private Combinations3to1<Guid> ListExposureRouteCombinationsInternal()
        {
            // A new combinator is made per call, as for the pairwise table, and its result is
            // passed through without change.
            ReproToxExposureRoutes combinator = new ReproToxExposureRoutes();

            return combinator.ListCombinations();
        }

        /// <summary>
        /// Calling this is also a compile error. Keys 0 to 6 combine Outs of the pairwise table,
        /// and keys 7 to 12 combine its raw inputs, each time taking In1 from the first block, In2
        /// from the second and In3 from the third at the same position within the block.
        /// </summary>
        [Obsolete("Use database instead of hard coded values", true)]
        private Combinations3to1<Guid> GetExposureRouteCombinations()
        {
            //Dose related effects
            //----------------------
            //
            // c) Dose related effects in Male
            // d) Dose related effects in Female
            // e) Dose related effects (fertility and development)
            //
            //
            //Lactation 
            //----------------------
            // e) Lactation \Reprotox\FirstGeneration\Lactation \Reprotox::FirstGeneration/Lactation
            //
            // 
            //Prenatal and postnatal \Reprotox\FirstGeneration\PrenatalAndPostnatal \Reprotox::FirstGeneration/PrenatalAndPostnatal 
            //----------------------
            //
            // Effects in Fetus \Reprotox\FirstGeneration\PrenatalAndPostnatal\EffectsInFetus \Reprotox::FirstGeneration/PrenatalAndPostnatal/EffectsInFetus  
            //---------------------
            //
            // g) Embryotoxicity or Fetotoxicity (pregnant animals only, in experiment) /Reprotox::FirstGeneration/PrenatalAndPostnatal/EffectsInFetus/EmbryotoxicityOrFetotoxicity
            // i) Behavioural disturbances in animals exposed neonatally /Reprotox::FirstGeneration/PrenatalAndPostnatal/EffectsInFetus/Functional

            Combinations3to1<Guid> combis = new Combinations3to1<Guid>();

            //Development & Fertility
            combis.Add(0, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("439FFC0B-E2AA-46B8-9E4C-BFE8DCA5F6FD"),
                In2 = Guid.Parse("8B636AEE-65EC-4F3B-8B68-C12926929A93"),
                In3 = Guid.Parse("43E4E6D2-299A-4FD9-8201-35C54DB7081F"),
                Out = Guid.Parse("2E4C1506-9466-4F75-AB9B-101BBF7052F9")
            });

            // Key 1 takes the Outs of pairwise keys 1, 10 and 19, one per block. Key 0 before it
            // takes the Out that pairwise keys 0, 3 and 4 share in the first block, together with
            // the matching shared Outs of the second and third blocks.
            combis.Add(1, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("320BAE04-E0C4-46B0-8827-D4AE7E5831F8"),
                In2 = Guid.Parse("B9CFB743-84F8-4C90-AD2F-DEFB1E92ACF0"),
                In3 = Guid.Parse("8D659EB4-2BF2-472F-8065-2DDEC774C451"),
                Out = Guid.Parse("A42E449E-5F59-44ED-B585-033F2F995A4C")
            });

            combis.Add(2, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("602FE80F-E702-441F-BF3C-4CBE1AD9F602"),
                In2 = Guid.Parse("B2781E65-846F-493A-8C0A-B16A9F3330AC"),
                In3 = Guid.Parse("3CF7FEA1-4F96-45C9-BC72-9506956FBB96"),
                Out = Guid.Parse("68BFB90D-F717-49AB-96A6-348F8C8FBB09")
            });

            // From here the offset skips the two cells that share key 0's Out: key 3 uses the Outs
            // of pairwise keys 5, 14 and 23. Keys 4, 5 and 6 continue with block offsets 6, 7 and
            // 8, so each distinct pairwise Out is used exactly once.
            combis.Add(3, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("C74305DC-E787-44A0-AA32-71BDEA30CC41"),
                In2 = Guid.Parse("963AF602-B763-4399-86DF-FB733C42D309"),
                In3 = Guid.Parse("4E7FA82E-CBCA-4762-A8E0-7A55680C1881"),
                Out = Guid.Parse("967B2BDC-7BB6-4090-BFD3-1383ABCF79DB")
            });

            combis.Add(4, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("55669A94-7579-492D-81BF-CECDFB239E01"),
                In2 = Guid.Parse("393DD429-238C-4691-AA72-F68DA419F7DF"),
                In3 = Guid.Parse("66C8A6E7-40ED-47D5-99AB-6294D1F98A50"),
                Out = Guid.Parse("AB6B16C5-1A60-407F-83D9-932EACCBDD06")
            });

            combis.Add(5, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("0239A75F-D513-43BB-BFF3-61CC7E3B51AA"),
                In2 = Guid.Parse("5051312B-59A9-4613-9A61-14DEEBD33608"),
                In3 = Guid.Parse("D592D576-DD3E-4337-935B-97FC09C4CE59"),
                Out = Guid.Parse("91F4F8A0-14A4-4C48-8397-0105352B3F97")
            });

            combis.Add(6, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("45EDC7C4-9296-49BF-9C9A-D4718E5FFDE6"),
                In2 = Guid.Parse("096E7AFE-6A74-4AB3-A284-26397AC52BC7"),
                In3 = Guid.Parse("781B10A8-F822-4F66-AACB-4EAAC443DFC0"),
                Out = Guid.Parse("0F669B1F-9E36-4122-B4E8-2CEE3B7B84C1")
            });

            // Keys 7, 8 and 9 take the first, second and third In1 of each block. For example, key
            // 7 holds the In1 of pairwise keys 0, 9 and 18.
            combis.Add(7, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("CD7FD789-5C31-4ED0-BFEF-E265C12DFB3F"),
                In2 = Guid.Parse("2DBF3D7B-B027-4056-8E46-113CF6DAC811"),
                In3 = Guid.Parse("BC37EC3D-FAD9-45C3-98C4-9A4FFA834D29"),
                Out = Guid.Parse("828DEA78-8EAD-48A0-9274-D7160B062506")
            });

            combis.Add(8, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("7C4E3596-C350-4C21-8297-1DC064B3F72E"),
                In2 = Guid.Parse("FBB07F23-7215-4AB5-B676-780358AEC4DD"),
                In3 = Guid.Parse("16ED577A-1D9A-4DB2-9C6C-C89F52E01315"),
                Out = Guid.Parse("21A2703E-CF03-4B7F-9B55-396DB581AD3A")
            });

            combis.Add(9, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("39EC941B-65AA-497C-8621-7D0EA372DF08"),
                In2 = Guid.Parse("DE927F8B-A151-4EAA-B006-C26667D745A0"),
                In3 = Guid.Parse("5D53E3A2-F4DB-44BC-855E-81754744B8E4"),
                Out = Guid.Parse("B44783EF-F3E5-4CBC-BCFB-A99846C26FCA")
            });

            // Keys 10, 11 and 12 do the same with the In2 values. For example, key 10 holds the
            // In2 of pairwise keys 0, 9 and 18, and key 11 holds the In2 of pairwise keys 1, 10
            // and 19.
            combis.Add(10, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("73EA380B-7B28-4AB9-BF23-4BF840A8BF41"),
                In2 = Guid.Parse("07EC952B-47A1-4532-A5CF-C2D5BCCE13DE"),
                In3 = Guid.Parse("6C73808E-DC61-4DDD-8505-8D5ED14DA5EE"),
                Out = Guid.Parse("242B6551-546F-4ED7-8568-0EE517308547")
            });

            combis.Add(11, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("25C0626B-9AC2-4354-B493-00B732C0D260"),
                In2 = Guid.Parse("D04B1458-5F0F-4C9C-BDF7-47F2BE9560A5"),
                In3 = Guid.Parse("FD447240-9D70-4DD9-8661-F02625A7624C"),
                Out = Guid.Parse("8C20B3DF-8CD5-489D-80F2-6C77EDA15A7C")
            });

            combis.Add(12, new Combination3to1<Guid>()
            {
                In1 = Guid.Parse("B0DB03D7-5EF0-4DFC-B8E8-C07629B660C7"),
                In2 = Guid.Parse("5F093C40-7AE9-45E0-9E1E-EB7802739F97"),
                In3 = Guid.Parse("113D116B-69EC-4C9B-B649-A2D8999B7503"),
                Out = Guid.Parse("DC5C2031-70AF-4CEE-9AE0-A10EB80116F4")
            });

            // Returns 13 entries with keys 0 to 12. All 13 Outs differ from one another and from
            // every GUID in the pairwise table.
            return combis;
        }
    }
}
