/*
 * Abstract base giving each derived model an integer Id property.
 */
namespace Telvenor.Model.General;

public abstract class ModelBase
{
    public int Id { get; set; }
}
