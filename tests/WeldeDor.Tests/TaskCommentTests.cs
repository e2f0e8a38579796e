/*
 * Drives the main window headlessly against a freshly started stub service to cover creating a
 * task through the add-task dialog, adding and editing a comment, and deleting a comment only
 * after the confirmation dialog. Each test signs in with SignedInWindow, acts through simulated
 * clicks, and waits with Until, which polls about every 25 ms for up to 400 rounds. After checking
 * the in-memory state, each test reloads from the service to prove the change was stored there,
 * then stops the stub.
 */
using System.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using WeldeDor.Controls.Partials.Modals;
using Xunit;
using static WeldeDor.Tests.TestApp;

namespace WeldeDor.Tests;

public class TaskCommentTests
{
    [AvaloniaFact]
    public async Task CreateTaskThroughTheDialog()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        var board = mw.BoardTaskLogic.SelectedBoard;
        // The task count is taken before any click so the empty-name attempt can be shown to add
        // nothing.
        var count = board.TaskList.Count;
        Click(mw, mw.FindControl<Control>("addTaskButton"));
        var dialog = mw.AddTaskModalWindow.FindControl<Control>("addTaskModal");
        Assert.True(dialog.IsVisible);

        // The name box has not been filled yet, so this first create attempt must be rejected with
        // the validation notification.
        Click(mw, mw.AddTaskModalWindow.FindControl<Control>("createTaskButton"));
        await Until(() => NotifyShown(mw));
        Assert.Equal("The task name must not be empty.", NotifyText(mw));
        Assert.Equal(count, board.TaskList.Count);
        mw.CommunicationLogic.HideTooltip();

        mw.AddTaskModalWindow.FindControl<TextBox>("newTaskName").Text = "Pricing page";
        Click(mw, mw.AddTaskModalWindow.FindControl<Control>("createTaskButton"));
        // Creation goes through the service asynchronously, so the new task appears only after a
        // poll.
        await Until(() => board.TaskList.Any(x => x.Name == "Pricing page"));
        Assert.False(dialog.IsVisible);
        // Reloading companies and finding the board by id across every company confirms that the
        // stub stored the task, not just the local list.
        await mw.CompanyLogic.LoadCompanies();
        Assert.Contains(mw.CompanyLogic.CompanyData.SelectMany(x => x.BoardList).First(x => x.Id == board.Id).TaskList, x => x.Name == "Pricing page");
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task CommentIsAddedThenEditedThroughTheCommentDialog()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        // Selecting the first task is what gives the comment buttons a target, so the stub data
        // needs at least one task on the selected board.
        mw.FindControl<ListBox>("tasksBox").SelectedIndex = 0;
        var text = mw.AddOrEditComment.FindControl<TextBox>("NewTaskDescription");
        // The save control has no name, so it is found by its style class, and the click lands in
        // the middle of that text block.
        var save = mw.AddOrEditComment.GetLogicalDescendants().OfType<TextBlock>().First(x => x.Classes.Contains("CreateTaskButtonText"));

        Click(mw, mw.FindControl<Control>("addCommentButton"));
        text.Text = "First note";
        Click(mw, save);
        // A count of exactly one assumes the selected task starts with no comments.
        await Until(() => mw.BoardTaskLogic.Comments.Count == 1);
        Assert.Equal("First note", mw.BoardTaskLogic.Comments[0].Content);

        var comment = mw.FindControl<StackPanel>("commentsPanel").Children.OfType<CommentControl>().Single();
        Click(mw, comment.FindControl<Path>("editIcon"));
        Assert.Equal("First note", text.Text);
        // An edit closed unsaved leaves nothing behind for a new comment.
        mw.AddOrEditComment.Hide();
        Click(mw, mw.FindControl<Control>("addCommentButton"));
        // A null id means the next save creates a new comment instead of overwriting the one that
        // was being edited.
        Assert.Null(mw.AddOrEditComment.Comment.Id);
        Assert.True(string.IsNullOrEmpty(text.Text));
        mw.AddOrEditComment.Hide();
        Click(mw, comment.FindControl<Path>("editIcon"));
        text.Text = "Edited note";
        Click(mw, save);
        await Until(() => !mw.AddOrEditComment.FindControl<Control>("addOrEditComment").IsVisible);
        // Reloading and using Single shows that the edit replaced the comment on the service
        // rather than adding a second one.
        await mw.BoardTaskLogic.LoadComments();
        Assert.Equal("Edited note", mw.BoardTaskLogic.Comments.Single().Content);
        await stub.StopAsync();
    }

    [AvaloniaFact]
    public async Task CommentIsDeletedOnlyAfterConfirming()
    {
        var (stub, url) = await StartStub();
        var mw = await SignedInWindow(url);
        mw.FindControl<ListBox>("tasksBox").SelectedIndex = 0;
        // The comment is seeded through the dialog's model and CreateShow, skipping the add button
        // and the text box.
        mw.AddOrEditComment.Comment.Content = "To be deleted";
        mw.AddOrEditComment.CreateShow();
        Click(mw, mw.AddOrEditComment.GetLogicalDescendants().OfType<TextBlock>().First(x => x.Classes.Contains("CreateTaskButtonText")));
        await Until(() => mw.FindControl<StackPanel>("commentsPanel").Children.Count == 1);

        var comment = (CommentControl)mw.FindControl<StackPanel>("commentsPanel").Children[0];
        Click(mw, comment.FindControl<Path>("deleteIcon"));
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("rejectButton"));
        Assert.Single(mw.BoardTaskLogic.Comments);

        Click(mw, comment.FindControl<Path>("deleteIcon"));
        Click(mw, mw.NotifyModalWindow.FindControl<Control>("acceptButton"));
        // Accepting removes the comment from the list and the panel right away, so these checks
        // need no polling.
        Assert.Empty(mw.BoardTaskLogic.Comments);
        Assert.Empty(mw.FindControl<StackPanel>("commentsPanel").Children);
        // Nothing local signals when the delete request has reached the stub, so a fixed pause
        // comes before the reload.
        await Task.Delay(300);
        await mw.BoardTaskLogic.LoadComments();
        Assert.Empty(mw.BoardTaskLogic.Comments);
        await stub.StopAsync();
    }
}
