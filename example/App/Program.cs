/*
 * Synthesizes one stack holding a .NET Lambda built from the HelloLambda project folder.
 */
using Amazon.CDK;
using Amazon.CDK.AWS.Lambda.Dotnet;

var app = new App();
var stack = new Stack(app, "HelloLambdaStack");
new DotNetFunction(stack, "HelloLambda", new DotNetFunctionProps
{
    ProjectDir = "HelloLambda",
    MemorySize = 256,
    Timeout = Duration.Seconds(10),
});
app.Synth();
