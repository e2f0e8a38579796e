// Stub: a small working stand-in for the TimeTracker service that WeldeDor signs in to and syncs
// with (the real service cannot be had). Its state lives in memory, seeded from data.json beside
// it; every answer is computed from that state and the request. Start it with
// `dotnet run --project stubs/TimeTrackerServer -- --urls http://127.0.0.1:5080`.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

StubServer.Create(args).Run();

public record LoginRequest(string Login, string Password);
public record AddTimeRequest(int BoardId, int? TaskId, DateTime Start, DateTime End);
public record CreateTaskRequest(int BoardId, string Name, string Description);
public record CommentRequest(int? Id, int TaskId, string Content);
public record ReportRequest(string Log);
public record UpdateRequest(string Channel);
public record Interval(int UserId, int CompanyId, int BoardId, int? TaskId, DateTime Start, DateTime End);

public class StubData
{
    public int TokenLifetimeDays { get; set; }
    public List<UserData> Users { get; set; }
    public List<CompanyData> Companies { get; set; }
    public Dictionary<string, VersionData> Versions { get; set; }
}

public class UserData
{
    public int Id { get; set; }
    public string Login { get; set; }
    public string Password { get; set; }
    public string State { get; set; }
    public string Message { get; set; }
    public List<int> Companies { get; set; }
}

public class CompanyData
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string TimeZone { get; set; }
    public List<BoardData> Boards { get; set; }
}

public class BoardData
{
    public int Id { get; set; }
    public string Name { get; set; }
    public List<TaskData> Tasks { get; set; }
}

public class TaskData
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
}

public class VersionData
{
    public string Version { get; set; }
    public string File { get; set; }
}

public class CommentData
{
    public int Id { get; set; }
    public int TaskId { get; set; }
    public string Content { get; set; }
}

public static class StubServer
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        // The received reports, by id: report id to log text.
        var reports = new Dictionary<string, string>();
        builder.Services.AddSingleton(reports);
        var app = builder.Build();

        var dataPath = app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json");
        var data = JsonSerializer.Deserialize<StubData>(File.ReadAllText(dataPath));
        var tokens = new Dictionary<string, (UserData User, DateTime Expiry)>();
        var intervals = new List<Interval>();
        var comments = new List<CommentData>();
        var sync = new object();

        // Every call but login and the package download needs a valid, unexpired token.
        app.Use(async (ctx, next) =>
        {
            if (ctx.Request.Path.StartsWithSegments("/TimeTracker/login") || ctx.Request.Path.StartsWithSegments("/TimeTracker/package"))
            {
                await next();
                return;
            }
            var header = ctx.Request.Headers.Authorization.ToString();
            var token = header.StartsWith("Bearer ") ? header["Bearer ".Length..] : "";
            lock (sync)
            {
                if (!tokens.TryGetValue(token, out var session) || session.Expiry < DateTime.UtcNow)
                {
                    ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                ctx.Items["user"] = session.User;
            }
            await next();
        });

        UserData UserOf(HttpContext ctx) => (UserData)ctx.Items["user"];
        CompanyData CompanyOf(HttpContext ctx)
        {
            var user = UserOf(ctx);
            return int.TryParse(ctx.Request.Query["companyId"], out var id) && user.Companies.Contains(id) ? data.Companies.FirstOrDefault(x => x.Id == id) : null;
        }
        object Error(string message) => new { Result = "Error", Message = message };
        bool HasTask(HttpContext ctx, int taskId) => CompanyOf(ctx)?.Boards.SelectMany(x => x.Tasks).Any(x => x.Id == taskId) == true;
        CommentData CommentOf(HttpContext ctx, CommentRequest request) => CompanyOf(ctx) == null ? null : comments.FirstOrDefault(x => x.Id == request.Id && x.TaskId == request.TaskId);

        app.MapPost("/TimeTracker/login", (LoginRequest request) =>
        {
            lock (sync)
            {
                var user = data.Users.FirstOrDefault(x => x.Login == request.Login);
                if (user == null || string.IsNullOrEmpty(request.Password) || user.Password != request.Password)
                    return Results.Ok(new { Result = "NotFound" });
                if (user.State != "Ok")
                    return Results.Ok(new { Result = user.State, user.Message });
                var token = Guid.NewGuid().ToString("N");
                var expiry = DateTime.UtcNow.AddDays(data.TokenLifetimeDays);
                tokens[token] = (user, expiry);
                return Results.Ok(new { Result = "Ok", Token = token, UserId = user.Id, RemainTime = expiry });
            }
        });

        app.MapPost("/TimeTracker/validate_session", () => Results.Ok());

        app.MapPost("/TimeTracker/get_companies", (HttpContext ctx) =>
        {
            var user = UserOf(ctx);
            var now = DateTime.UtcNow;
            lock (sync)
            {
                var companies = data.Companies.Where(x => user.Companies.Contains(x.Id)).Select(company =>
                {
                    var zone = TimeZoneInfo.FindSystemTimeZoneById(company.TimeZone);
                    var localDay = TimeZoneInfo.ConvertTimeFromUtc(now, zone).Date;
                    var dayStart = TimeZoneInfo.ConvertTimeToUtc(localDay, zone);
                    var weekStart = TimeZoneInfo.ConvertTimeToUtc(localDay.AddDays(-(((int)localDay.DayOfWeek + 6) % 7)), zone);
                    var monthStart = TimeZoneInfo.ConvertTimeToUtc(new DateTime(localDay.Year, localDay.Month, 1), zone);
                    var tracked = intervals.Where(x => x.UserId == user.Id && x.CompanyId == company.Id).ToList();
                    TimeSpan Sum(DateTime from, Func<Interval, bool> filter) => tracked.Where(filter)
                        .Select(x => (x.End < now ? x.End : now) - (x.Start > from ? x.Start : from))
                        .Where(x => x > TimeSpan.Zero).Aggregate(TimeSpan.Zero, (a, b) => a + b);
                    return new
                    {
                        company.Id,
                        company.Name,
                        TimeZoneIdentity = company.TimeZone,
                        LatestClearTime = dayStart,
                        DayTime = Sum(dayStart, _ => true),
                        WeekTime = Sum(weekStart, _ => true),
                        MonthTime = Sum(monthStart, _ => true),
                        BoardList = company.Boards.Select(board => new
                        {
                            board.Id,
                            board.Name,
                            DayTime = Sum(dayStart, x => x.BoardId == board.Id),
                            TaskList = board.Tasks.Select(task => new { task.Id, task.Name, Time = Sum(dayStart, x => x.TaskId == task.Id) }).ToList()
                        }).ToList()
                    };
                }).ToList();
                return Results.Ok(new { Result = "Ok", Companies = companies, Hosts = new[] { $"{ctx.Request.Scheme}://{ctx.Request.Host}/" } });
            }
        });

        app.MapPost("/TimeTracker/add_time", (HttpContext ctx, AddTimeRequest request) =>
        {
            lock (sync)
            {
                var company = CompanyOf(ctx);
                var board = company?.Boards.FirstOrDefault(x => x.Id == request.BoardId);
                if (board == null || (request.TaskId.HasValue && board.Tasks.All(x => x.Id != request.TaskId)))
                    return Results.Ok(Error("The board or task was not found."));
                if (request.End <= request.Start)
                    return Results.Ok(Error("The end of the interval must come after its start."));
                intervals.Add(new Interval(UserOf(ctx).Id, company.Id, board.Id, request.TaskId, request.Start.ToUniversalTime(), request.End.ToUniversalTime()));
                return Results.Ok(new { Result = "Ok" });
            }
        });

        app.MapPost("/TimeTracker/create_task", (HttpContext ctx, CreateTaskRequest request) =>
        {
            lock (sync)
            {
                var board = CompanyOf(ctx)?.Boards.FirstOrDefault(x => x.Id == request.BoardId);
                if (board == null)
                    return Results.Ok(Error("The board was not found."));
                if (string.IsNullOrWhiteSpace(request.Name))
                    return Results.Ok(Error("The task name must not be empty."));
                var task = new TaskData { Id = data.Companies.SelectMany(x => x.Boards).SelectMany(x => x.Tasks).Max(x => x.Id) + 1, Name = request.Name.Trim(), Description = request.Description };
                board.Tasks.Add(task);
                return Results.Ok(new { Result = "Ok", Task = new { task.Id, task.Name, Time = TimeSpan.Zero } });
            }
        });

        app.MapPost("/TimeTracker/get_comments", (HttpContext ctx, CommentRequest request) =>
        {
            lock (sync)
            {
                if (!HasTask(ctx, request.TaskId))
                    return Results.Ok(Error("The task was not found."));
                return Results.Ok(new { Result = "Ok", Comments = comments.Where(x => x.TaskId == request.TaskId).Select(x => new { x.Id, x.Content }).ToList() });
            }
        });

        app.MapPost("/TimeTracker/add_comment", (HttpContext ctx, CommentRequest request) =>
        {
            lock (sync)
            {
                if (!HasTask(ctx, request.TaskId))
                    return Results.Ok(Error("The task was not found."));
                if (string.IsNullOrWhiteSpace(request.Content))
                    return Results.Ok(Error("The comment must not be empty."));
                var comment = new CommentData { Id = comments.Count == 0 ? 1 : comments.Max(x => x.Id) + 1, TaskId = request.TaskId, Content = request.Content };
                comments.Add(comment);
                return Results.Ok(new { Result = "Ok", Comment = new { comment.Id, comment.Content } });
            }
        });

        app.MapPost("/TimeTracker/edit_comment", (HttpContext ctx, CommentRequest request) =>
        {
            lock (sync)
            {
                var comment = CommentOf(ctx, request);
                if (comment == null)
                    return Results.Ok(Error("The comment was not found."));
                if (string.IsNullOrWhiteSpace(request.Content))
                    return Results.Ok(Error("The comment must not be empty."));
                comment.Content = request.Content;
                return Results.Ok(new { Result = "Ok" });
            }
        });

        app.MapPost("/TimeTracker/remove_comment", (HttpContext ctx, CommentRequest request) =>
        {
            lock (sync)
            {
                var comment = CommentOf(ctx, request);
                if (comment == null)
                    return Results.Ok(Error("The comment was not found."));
                comments.Remove(comment);
                return Results.Ok(new { Result = "Ok" });
            }
        });

        app.MapPost("/TimeTracker/send_report", (HttpContext ctx, ReportRequest request) =>
        {
            if (string.IsNullOrEmpty(request.Log))
                return Results.Ok(Error("The report holds no log."));
            var id = Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
            lock (sync)
                reports[id] = request.Log;
            app.Logger.LogInformation("Report {Id} from user {User}: {Length} characters of log", id, UserOf(ctx).Login, request.Log.Length);
            return Results.Ok(new { Result = "Ok", ReportId = id });
        });

        app.MapPost("/TimeTracker/get_update", (HttpContext ctx, UpdateRequest request) =>
        {
            if (request.Channel == null || !data.Versions.TryGetValue(request.Channel, out var version))
                return Results.Ok(Error($"There is no update channel {request.Channel}."));
            return Results.Ok(new { Result = "Ok", version.Version, Url = $"{ctx.Request.Scheme}://{ctx.Request.Host}/TimeTracker/package/{request.Channel}" });
        });

        app.MapGet("/TimeTracker/package/{channel}", (string channel) =>
            data.Versions.TryGetValue(channel, out var version)
                ? Results.File(Path.Combine(Path.GetDirectoryName(dataPath), version.File), "application/octet-stream")
                : Results.NotFound());

        return app;
    }
}
