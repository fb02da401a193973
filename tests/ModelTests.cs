/*
 * xUnit tests for the model types. They check that Newtonsoft.Json keeps MessageInfo's snake_case
 * property names on a round trip and reads token rows, including a null token. They check that EF
 * Core over in-memory SQLite stores Ornek in table TblOrnek, and that DataAnnotations bound the
 * length of Kodu.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GalbeLor.RealTime.Model;
using GalbeLor.RealTime.Model.Entities;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Xunit;

public class ModelTests
{
    /// <summary>
    /// An in-memory SQLite database lives only while its connection stays open, so the context
    /// reuses the caller's opened connection rather than a connection string.
    /// </summary>
    class Db(SqliteConnection connection) : DbContext
    {
        public DbSet<Ornek> Ornekler => Set<Ornek>();
        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite(connection);
    }

    [Fact]
    public void MessageInfoRoundTripsUnderItsPropertyNames()
    {
        var json = JsonConvert.SerializeObject(new MessageInfo { room_id = 42, message = "Merhaba", octa_user_guid = "no-guid" });
        // Confirms the JSON name is exactly room_id and the number is written unquoted.
        Assert.Contains("\"room_id\":42", json);
        var back = JsonConvert.DeserializeObject<MessageInfo>(json)!;
        Assert.Equal((42L, "Merhaba", "no-guid"), (back.room_id, back.message, back.octa_user_guid));
    }

    [Fact]
    public void TokenRowsAreRead()
    {
        var rows = JsonConvert.DeserializeObject<List<GetNotificationFcmTokens>>(
            "[{\"id\":1,\"token\":\"abc\",\"user_id\":10},{\"id\":2,\"token\":null,\"user_id\":11}]")!;
        Assert.Equal((1, "abc", 10L), (rows[0].id, rows[0].token, rows[0].user_id));
        // The second row shows a JSON null token maps to a null string.
        Assert.Equal((2, null, 11L), (rows[1].id, rows[1].token, rows[1].user_id));
    }

    [Fact]
    public void OrnekIsStoredInTblOrnek()
    {
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        using var db = new Db(connection);
        db.Database.EnsureCreated();
        var ornek = new Ornek { Kodu = "K1" };
        db.Add(ornek);
        db.SaveChanges();
        // A positive Id shows the database generated the key during SaveChanges.
        Assert.True(ornek.Id > 0);
        var command = connection.CreateCommand();
        // Raw SQL bypasses the EF mapping to prove the table is named TblOrnek.
        command.CommandText = "SELECT Kodu FROM TblOrnek";
        Assert.Equal("K1", command.ExecuteScalar());
    }

    /// <summary>
    /// Boundary cases: 50 characters pass, while an empty string and 51 characters fail.
    /// </summary>
    [Theory]
    [InlineData(50, true)]
    [InlineData(0, false)]
    [InlineData(51, false)]
    public void KoduMustBeNonEmptyAndAtMost50(int length, bool valid)
    {
        var ornek = new Ornek { Kodu = new string('x', length) };
        Assert.Equal(valid, Validator.TryValidateObject(ornek, new ValidationContext(ornek), null, true));
    }
}
