/*
 * Maps one database row of a notification token, with its user, device and project fields, onto
 * properties through Postgrest column attributes.
 */
using System;
using Newtonsoft.Json;
using Supabase.Postgrest.Attributes;
using Supabase.Postgrest.Models;


namespace GalbeLor.RealTime.Model.Entities;

public class GetNotificationFcmTokens
{
    /// <summary>
    /// The false flag keeps id out of insert payloads, so the database assigns it.
    /// </summary>
    [PrimaryKey("id", false)]
    public int id { get; set; }

    /// <summary>
    /// Include writes null values out as explicit nulls instead of dropping the column.
    /// </summary>
    [Column("created_at", NullValueHandling.Include)]
    public DateTime? created_at { get; set; }

    [Column("token", NullValueHandling.Include)]
    public string? token { get; set; }

    [Column("user_id", NullValueHandling.Include)]
    public long user_id { get; set; }
    
    [Column("device_id", NullValueHandling.Include)]
    public string? device_id { get; set; }
    
    [Column("device_type", NullValueHandling.Include)]
    public int device_type { get; set; }
    
    [Column("project_type", NullValueHandling.Include)]
    public int project_type { get; set; }
    
}
