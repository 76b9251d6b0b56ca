/*
 * Publishes a session event and a room event through MediatR, registered from the test assembly,
 * and checks which handlers received each and in what order. Both handlers append to one Received
 * list, so it records the calls across handlers.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace dalrimex.ApplicationEvent.Programme.Tests;

/// <summary>
/// Domain events published through MediatR, registered the way a caller does.
/// </summary>
public class DomainEventTests
{
    /// <summary>
    /// What the handlers received, in order.
    /// </summary>
    public class Received : List<(string Handler, object Event)>;

    public class FirstHandler(Received received)
        : INotificationHandler<SessionEvent.Created>, INotificationHandler<RoomEvent.Created>
    {
        public Task Handle(SessionEvent.Created notification, CancellationToken cancellationToken) => Add(notification);

        public Task Handle(RoomEvent.Created notification, CancellationToken cancellationToken) => Add(notification);

        /// <summary>
        /// Both Handle overloads share this, tagging each entry with "first".
        /// </summary>
        private Task Add(object notification)
        {
            received.Add(("first", notification));
            return Task.CompletedTask;
        }
    }

    public class SecondHandler(Received received) : INotificationHandler<SessionEvent.Created>
    {
        public Task Handle(SessionEvent.Created notification, CancellationToken cancellationToken)
        {
            received.Add(("second", notification));
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task Published_events_reach_every_handler_of_their_type()
    {
        // Received is a singleton so both handlers and the assertion see the same list; scanning
        // the test assembly picks up FirstHandler and SecondHandler without registering them one
        // by one.
        var services = new ServiceCollection()
            .AddSingleton<Received>()
            .AddMediatR(configuration => configuration.RegisterServicesFromAssemblyContaining<DomainEventTests>());
        using var provider = services.BuildServiceProvider();
        var publisher = provider.GetRequiredService<IPublisher>();
        var session = new SessionEvent.Created(Guid.NewGuid(), Guid.NewGuid(), null, "SF-1", "S1", null, null,
            Enums.SessionStatus.Published, null, "Opening", 200, 1, false, null, null, null, null, false, true, null, false);
        var room = new RoomEvent.Created(Guid.NewGuid(), Guid.NewGuid(), null, "Hall A", 300, 1);

        await publisher.Publish(session);
        await publisher.Publish(room);

        // The room event reaches only FirstHandler, the one handler of RoomEvent.Created; the
        // session event reaches both, first before second.
        Assert.Equal([("first", session), ("second", session), ("first", room)], provider.GetRequiredService<Received>());
    }
}
