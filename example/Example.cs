/*
 * Reads a message JSON file named by the first argument and prints its room name and text, then
 * prints user id and token for each row of a JSON token array named by the second. Finally it
 * validates an Ornek whose Kodu is the third argument and prints "valid" or the first error
 * message.
 */
#:project ../src/GalbeLor.RealTime.Model.csproj
using System.ComponentModel.DataAnnotations;
using GalbeLor.RealTime.Model;
using GalbeLor.RealTime.Model.Entities;
using Newtonsoft.Json;

var message = JsonConvert.DeserializeObject<MessageInfo>(File.ReadAllText(args[0]))!;
Console.WriteLine($"{message.room_name}: {message.message}");
foreach (var row in JsonConvert.DeserializeObject<List<GetNotificationFcmTokens>>(File.ReadAllText(args[1]))!)
    Console.WriteLine($"{row.user_id} {row.token}");
var ornek = new Ornek { Kodu = args[2] };
var errors = new List<ValidationResult>();
// Passing true makes the validator check every property attribute, not only Required; errors[0] is
// read only when validation fails.
Console.WriteLine(Validator.TryValidateObject(ornek, new ValidationContext(ornek), errors, true) ? "valid" : errors[0].ErrorMessage);
