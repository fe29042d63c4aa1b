// Stand-in for the SignalR client: named only as a field type of the command transport.
public class SignalRClient { }
