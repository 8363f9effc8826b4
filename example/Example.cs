using System;
using System.Text.Json;
using Applications;

class Example
{
    static void Main(string[] args)
    {
        string json = Console.In.ReadToEnd();

        if (args.Length > 0 && args[0] == "white")
        {
            ApiWhiteResponse white = JsonSerializer.Deserialize<ApiWhiteResponse>(json);
            Console.WriteLine("code: " + white.code + ", msg: " + white.msg);
            foreach (string name in white.data ?? new())
            {
                Console.WriteLine(name);
            }
            return;
        }

        ApiResponse reply = JsonSerializer.Deserialize<ApiResponse>(json);
        Console.WriteLine("code: " + reply.code + ", msg: " + reply.msg);
        foreach (AppCheck app in reply.data ?? new())
        {
            Console.WriteLine("Id: " + app.Id + ", appName: " + app.appName + ", taskId: " + app.taskId);
        }
    }
}
