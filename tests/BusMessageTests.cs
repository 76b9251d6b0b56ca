/*
 * Checks bus messages through a System.Text.Json round trip: a replication bulk message keeps its
 * items and their order, a saga reply keeps its data while data missing its required event id is
 * refused, and synchro records copy correctly through with-expressions.
 */
using System.Text.Json;
using dalrimex.ApplicationEvent.Programme.Enums;
using dalrimex.Bus.Contracts;
using Dalrimex.MyDalrimex.Constantes;

namespace dalrimex.ApplicationEvent.Programme.Tests;

/// <summary>
/// Bus messages as the bus carries them: JSON through System.Text.Json.
/// </summary>
public class BusMessageTests
{
    /// <summary>
    /// Serializes with default options and reads the result back; the null-forgiving operator holds
    /// because a serialized object never yields JSON null.
    /// </summary>
    private static T RoundTrip<T>(T message) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(message))!;

    [Fact]
    public void Replication_bulk_message_keeps_its_items_in_order()
    {
        // Items go in with Order 2 before Order 1, so an equal result shows the list order is kept
        // as sent, not sorted by Order.
        IDataMessage<Replication.ChairEvent.Created> message = new Replication.ChairEvent.BulkCreated();
        message.Data.Add(new() { ParticipantId = Guid.NewGuid(), SessionId = Guid.NewGuid(), EventId = Guid.NewGuid(),
            ExternalReference = "SF-2", Order = 2, InvitationStatus = ActivityInvitationStatus.Accepted });
        message.Data.Add(new() { ParticipantId = Guid.NewGuid(), SessionId = Guid.NewGuid(), EventId = Guid.NewGuid(),
            ExternalReference = "SF-1", Order = 1, InvitationStatus = ActivityInvitationStatus.Declined });

        var received = RoundTrip((Replication.ChairEvent.BulkCreated)message);

        // Compares the two lists item by item, in order.
        Assert.Equal(message.Data, received.Data);
    }

    [Fact]
    public void Saga_response_keeps_its_data_and_data_without_its_required_event_id_is_refused()
    {
        var response = new Saga.RoomGetAll.Response
        {
            Data =
            {
                new() { Id = Guid.NewGuid(), EventId = Guid.NewGuid(), Name = "Hall A", Capacity = 300, Order = 1 },
                new() { Id = Guid.NewGuid(), EventId = Guid.NewGuid(), ExternalReference = "SF-9", Name = "Room 2", Order = 2 },
            },
        };

        Assert.Equal(response.Data, RoundTrip(response).Data);
        // The doubled dollar sign makes single braces literal JSON and double braces
        // interpolation; the JSON leaves out EventId.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<Saga.TagGetAll.Data>(
            $$"""{"Id":"{{Guid.NewGuid()}}","TagTypeId":"{{Guid.NewGuid()}}","Label":"Keynote"}"""));
    }

    [Fact]
    public void Synchro_copies_keep_every_field()
    {
        var data = new Synchro.TagTypeGetAll.Data
        {
            Id = Guid.NewGuid(), OperationId = Guid.NewGuid(), Label = "Track", EntityType = EntityType.Session,
            Order = 3, Min = 1, Max = 2,
        };
        var response = new Synchro.TagTypeGetAll.Response { Data = { data } };

        var renamed = data with { Label = "Theme" };
        var copied = response with { };

        Assert.Equal("Theme", renamed.Label);
        // Setting Label back gives a value equal to the original, so the copy kept every other
        // field.
        Assert.Equal(data, renamed with { Label = "Track" });
        // A with-expression copies shallowly: the copy's Data is the same list instance.
        Assert.Same(response.Data, copied.Data);
    }
}
