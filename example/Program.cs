// A caller of the library: programme enums in PostgreSQL, a domain event through MediatR, and bus
// messages as JSON. Run it through scripts/with-postgres, which sets PROGRAMME_DB.
using System.Text.Json;
using dalrimex.ApplicationEvent.Programme;
using dalrimex.ApplicationEvent.Programme.Enums;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Replication = dalrimex.ApplicationEvent.Programme.Replication;

// Shows three uses of the library in turn: a session saved to PostgreSQL and read back with its
// status in an enum column, a domain event published through MediatR to the handler below, and
// replication and is-up messages sent through JSON and read back. One data source, built after the
// enum registration, serves both database contexts, so every connection carries the enum mappings.
// PROGRAMME_DB must be set; its database name is replaced so the example works in a database of
// its own.
var connectionString = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PROGRAMME_DB")
    ?? throw new InvalidOperationException("PROGRAMME_DB is not set: run the example through scripts/with-postgres"))
    { Database = "programme_example" }.ConnectionString;
var dataSourceBuilder = new NpgsqlDataSourceBuilder(connectionString);
// Registered on the builder before Build, since the built data source takes its type mappings from
// the builder; the schema name matches the one given to UseProgrammeEnums.
dataSourceBuilder.RegisterProgrammeEnums("programme");
await using var dataSource = dataSourceBuilder.Build();

var sessionId = Guid.NewGuid();
var eventId = Guid.NewGuid();
await using (var context = new ProgrammeContext(dataSource))
{
    // Dropping and recreating the database makes each run start empty, so the insert never meets
    // rows or tables left by an earlier run.
    await context.Database.EnsureDeletedAsync();
    await context.Database.EnsureCreatedAsync();
    context.Sessions.Add(new Session { Id = sessionId, Title = "Opening", Status = SessionStatus.Published });
    await context.SaveChangesAsync();
}
// A second context reads the row from the database rather than from the first context's change
// tracker, so the status really went through the enum column.
await using (var context = new ProgrammeContext(dataSource))
{
    var saved = await context.Sessions.SingleAsync(session => session.Id == sessionId);
    Console.WriteLine($"Saved and read back: session '{saved.Title}' with status {saved.Status}");
}

// Scanning the assembly that holds Session registers SessionCreatedPrinter, the handler that
// Publish reaches here.
using var provider = new ServiceCollection()
    .AddMediatR(configuration => configuration.RegisterServicesFromAssemblyContaining<Session>())
    .BuildServiceProvider();
await provider.GetRequiredService<IPublisher>().Publish(new SessionEvent.Created(sessionId, Guid.NewGuid(), null, null,
    "S1", null, null, SessionStatus.Published, null, "Opening", 200, 1, false, null, null, null, null, false, true, null, false));

// The collection initializer adds both items to the list Data already holds, in the order written.
var bulk = new Replication.ChairEvent.BulkCreated
{
    Data =
    {
        new() { ParticipantId = Guid.NewGuid(), SessionId = sessionId, EventId = eventId, ExternalReference = "SF-1", Order = 1, InvitationStatus = ActivityInvitationStatus.Accepted },
        new() { ParticipantId = Guid.NewGuid(), SessionId = sessionId, EventId = eventId, ExternalReference = "SF-2", Order = 2, InvitationStatus = ActivityInvitationStatus.Pending },
    },
};
var json = JsonSerializer.Serialize(bulk);
Console.WriteLine($"Sent: {json}");
foreach (var chair in JsonSerializer.Deserialize<Replication.ChairEvent.BulkCreated>(json)!.Data)
    Console.WriteLine($"Received: {chair}");
// The is-up message is read back from an empty JSON object.
Console.WriteLine($"Sent {nameof(ProgrammeIsUp)}: {JsonSerializer.Serialize(new ProgrammeIsUp())}, received: {JsonSerializer.Deserialize<ProgrammeIsUp>("{}")}");

/// <summary>
/// A session row whose status is stored as the programme.session_status enum type.
/// </summary>
public class Session
{
    public Guid Id { get; set; }
    public string Title { get; set; } = string.Empty;
    public SessionStatus Status { get; set; }
}

public class ProgrammeContext(NpgsqlDataSource dataSource) : DbContext
{
    public DbSet<Session> Sessions => Set<Session>();

    /// <summary>
    /// Connections come from the shared data source, so they carry the enum mappings registered on
    /// its builder.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseNpgsql(dataSource);

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.HasDefaultSchema("programme");
        // Same schema name as RegisterProgrammeEnums, so the model and the connections refer to
        // the same enum types.
        modelBuilder.UseProgrammeEnums("programme");
    }
}

/// <summary>
/// Prints each session created.
/// </summary>
public class SessionCreatedPrinter : INotificationHandler<SessionEvent.Created>
{
    public Task Handle(SessionEvent.Created notification, CancellationToken cancellationToken)
    {
        Console.WriteLine($"Published: SessionEvent.Created '{notification.Title}' ({notification.Status})");
        return Task.CompletedTask;
    }
}
