/*
 * Reaches MixtureValidator's private instance checks by reflection. Each check must accept known
 * IDs and raise BusinessException for unknown or misplaced ones. Check invokes the named method on
 * a new validator and rethrows the inner exception, so Assert.Throws sees the validator's own
 * exception type.
 */
using System;
using System.Reflection;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.MixtureCalculation.Common;
using JALVIREN.MixtureCalculation.Domain.Data;
using Xunit;

namespace JALVIREN.Tests.MixtureCalculation
{
    /// <summary>
    /// 026 MixtureValidator's database checks (through 027 against the stand-in database and the seed
    /// rows of database/050_mixture.sql). The checks are private, so they are reached by reflection.
    /// </summary>
    public class MixtureValidatorTests
    {
        /// <summary>
        /// Fixed IDs that the checks look up; H225 is the same hazard ID that NewMixture in
        /// MixtureFileTests uses.
        /// </summary>
        private static readonly Guid Liquid = new Guid("6a0f3b52-1c1e-4d8e-9a51-0b7e2f6b1002");
        private static readonly Guid H225 = new Guid("0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2202");
        private static readonly Guid EUH066 = new Guid("0c4f5a10-7d2b-4c3e-8f61-2a9d3e7b2205");

        private static void Check(string name, object argument)
        {
            // GetMethod returns null if the name or flags do not match, and Invoke then fails with
            // NullReferenceException instead of running the check.
            MethodInfo method = typeof(MixtureValidator).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                method.Invoke(new MixtureValidator(), new[] { argument });
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps anything the check throws in TargetInvocationException; rethrowing
                // the inner exception lets callers assert on BusinessException directly.
                throw e.InnerException;
            }
        }

        [Fact]
        public void PhysicalStateMustBeKnown()
        {
            // A known ID passes silently; any exception here fails the test.
            Check("ValidatePhysicalStateDuringUse", Liquid);

            BusinessException refused = Assert.Throws<BusinessException>(() => Check("ValidatePhysicalStateDuringUse", Guid.NewGuid()));
            // A freshly generated GUID is not a seeded state, so the check refuses it with
            // ErrorNumber 3807.
            Assert.Equal(3807, refused.ErrorNumber);
        }

        [Fact]
        public void IndicationsMustBelongToTheirDangerCategory()
        {
            var mixture = new MixtureData();
            mixture.Hazards.PhysicalHazards.PhysicalHazardStatements.Add(new HazardIndicationData { ID = H225 });
            mixture.Hazards.HealthHazards.HealthSupplementalInformation.Add(new HazardIndicationData { ID = EUH066 });
            // Passes because H225 sits among the physical hazard statements and EUH066 among the
            // health supplemental information.
            Check("ValidateMixtureIndications", mixture);

            // EUH066 is also added to the physical hazard statements, a list of another category,
            // and that is what the check refuses.
            mixture.Hazards.PhysicalHazards.PhysicalHazardStatements.Add(new HazardIndicationData { ID = EUH066 });
            Assert.Throws<BusinessException>(() => Check("ValidateMixtureIndications", mixture));
        }
    }
}
