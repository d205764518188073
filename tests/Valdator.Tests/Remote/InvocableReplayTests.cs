using System.Windows.Input;
using Valdator.Remote;
using Xunit;

namespace Valdator.Tests.Remote;

public class InvocableReplayTests
{
    [RemoteDeserializer(typeof(PointSerializer))]
    public record PointArg(int X, int Y);

    public class PointSerializer : IInvokeSerializable, IInvokeDeserializable
    {
        public string ToInvocation(object o) => $"{((PointArg)o).X},{((PointArg)o).Y}";
        public object FromInvocation(string s) { var p = s.Split(','); return new PointArg(int.Parse(p[0]), int.Parse(p[1])); }
    }

    public class Command<T> : ICommand
    {
        private readonly System.Action<T> _run;
        public Command(System.Action<T> run) => _run = run;
        public event System.EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => _run((T)parameter);
    }

    public class LinesWriter : ILogWriter
    {
        public readonly List<string> Lines = new();
        public void WriteLog(string logEntry) => Lines.Add(logEntry);
    }

    public class Editor
    {
        public static readonly LinesWriter Log = new();
        private readonly InvocableLogger<Editor> _logger = new(Log);
        public PointArg Received;

        public Editor() => MoveCommand = new Command<PointArg>(Move);

        public ICommand MoveCommand { get; }

        [RemoteInvocableCommand("move", nameof(MoveCommand))]
        public void Move(PointArg p)
        {
            using (_logger.LogInvocation().WithArguments(p))
                Received = p;
        }
    }

    [Fact]
    public void LoggedCommandIsReplayedOnAnotherTargetWithTheSameArgument()
    {
        var recorded = new Editor();
        recorded.MoveCommand.Execute(new PointArg(3, 7));
        var line = Assert.Single(Editor.Log.Lines).TrimEnd('\n');
        Assert.Matches(@"^[0-9_-]+/move/3,7$", line);

        var registry = new InvocableRegistry();
        registry.RegisterType<Editor>();
        var replayed = new Editor();
        new InvocableCaller(registry).Invoke(replayed, line);

        Assert.Equal(new PointArg(3, 7), replayed.Received);
    }

    [Fact]
    public void ReplayRejectsShortPathsAndUnregisteredIds()
    {
        var registry = new InvocableRegistry();
        registry.RegisterType<Editor>();
        var caller = new InvocableCaller(registry);

        Assert.Throws<System.ArgumentException>(() => caller.Invoke(new Editor(), "2026-01-01_00-00-00-000"));
        Assert.Throws<KeyNotFoundException>(() => caller.Invoke(new Editor(), "2026-01-01_00-00-00-000/resize/1,2"));
    }
}
