// Stand-in for the Facebook SDK: FBResult, the result handed to a login callback (the game only names the type).
public class FBResult { }
