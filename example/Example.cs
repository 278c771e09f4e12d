/*
 * Prints ConfigReader's server IP and port joined by a colon.
 */
#:project ../src/ConfigReader.csproj

Console.WriteLine(ConfigReader.GetServerIp() + ":" + ConfigReader.GetPort());
