using System.Reflection;
// 有关程序集的常规信息通过以下
// 特性集控制。更改这些特性的值可修改
// 与程序集关联的信息。

[assembly: AssemblyTitle("WHDownloader")]
[assembly: AssemblyDescription("WHDownloader,MzDownloader for desktop.Free and support on GNU/Linux,MacOS X and Windows.Desktop open source download manger based on\r\nthe Mz open source http download library,which supports multithreading downloading and breakpoint continuning\r\nMore details on MSDN:http://downloads.example/item/details.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("WHDownloader")]
[assembly: AssemblyTrademark("")]

[assembly: AssemblyVersion("0.0.2.3")]
[assembly: AssemblyFileVersion("0.0.2.3")]
