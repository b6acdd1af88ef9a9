/*
 * Contract for returning a GhsSentence or HazardousWasteProperty rebuilt from the database,
 * implemented by TranslatorModel.
 */
using JALVIREN.MixtureCalculation.Domain;

namespace JALVIREN.MixtureCalculation.DAL
{
    public interface ITranslatorModel
    {
        GhsSentence TranslateGhsSentence(GhsSentence sentence);
        HazardousWasteProperty TranslateHazardousWasteProperty(HazardousWasteProperty hazprop);
    }
}
