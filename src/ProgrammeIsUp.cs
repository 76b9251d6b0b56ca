/*
 * Declares an empty record deriving from IsUpCommand, adding no members.
 */
using dalrimex.Bus.Saga.Contracts;

namespace dalrimex.ApplicationEvent.Programme;

public record ProgrammeIsUp : IsUpCommand;
