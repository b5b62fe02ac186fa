// Starts the app on the stand-in phone, its keys and screen this console.
Microsoft.Phone.Emulator.Run(new StopAIDS.App(), "/MainPage.xaml", System.Console.In, System.Console.Out);
