// Configures log4net from the .exe.config once Program has written it.
[assembly: log4net.Config.XmlConfigurator]
