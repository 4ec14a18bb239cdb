/*
 * Fetches text from the first argument's URL, decodes it and prints it.
 */
#:project ../src/getUIDID.csproj
getUIDID.getUIDID user = new getUIDID.getUIDID();
Console.WriteLine(user.decode(user.checkuser(args[0])));
