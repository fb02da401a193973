/*
 * Entity mapped to table TblOrnek, extending ModelBase with a required Kodu string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.RealTime.Model.Entities;

[Table("TblOrnek")]
public class Ornek: ModelBase
{
    /// <summary>
    /// Validation rejects null, empty or over-50-character values.
    /// </summary>
    [Required]
    [StringLength(50)]
    public string Kodu { get; set; }
}
