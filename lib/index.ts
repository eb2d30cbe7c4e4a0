import { spawnSync } from 'child_process';
import * as fs from 'fs';
import * as path from 'path';
import { AssetHashType, AssetStaging, DockerImage } from 'aws-cdk-lib';
import * as lambda from 'aws-cdk-lib/aws-lambda';
import { Construct } from 'constructs';

/**
 * Commands to run before and after the .NET project is published.
 */
export interface ICommandHooks {
  /**
   * Commands to run before publishing.
   */
  beforeBundling(inputDir: string, outputDir: string): string[];

  /**
   * Commands to run after publishing.
   */
  afterBundling(inputDir: string, outputDir: string): string[];
}

/**
 * Options for bundling.
 */
export interface BundlingOptions {
  readonly assetHash?: string;
  readonly assetHashType?: AssetHashType;
  readonly commandHooks?: ICommandHooks;
  readonly dockerImage?: DockerImage;
  readonly environment?: { [key: string]: string };
  readonly forcedDockerBundling?: boolean;
  readonly msbuildParameters?: string[];
}

/**
 * Properties for a DotNetFunction.
 */
export interface DotNetFunctionProps extends lambda.FunctionOptions {
  /**
   * The folder of the .NET project to publish.
   */
  readonly projectDir: string;

  /**
   * @default - no extra bundling options
   */
  readonly bundling?: BundlingOptions;

  /**
   * @default - the name of the project file in projectDir, without its extension
   */
  readonly handler?: string;

  /**
   * @default Runtime.DOTNET_8
   */
  readonly runtime?: lambda.Runtime;

  /**
   * The folder that is the asset's source: the project must lie inside it.
   *
   * @default - projectDir
   */
  readonly solutionDir?: string;
}

/**
 * A Lambda function running .NET.
 */
export class DotNetFunction extends lambda.Function {
  constructor(scope: Construct, id: string, props: DotNetFunctionProps) {
    const solutionDir = path.resolve(props.solutionDir ?? props.projectDir);
    const runtime = props.runtime ?? lambda.Runtime.DOTNET_8;
    const architecture = props.architecture ?? lambda.Architecture.X86_64;
    const options = props.bundling ?? {};

    const command = (inputDir: string, outputDir: string) => [
      ...options.commandHooks?.beforeBundling(inputDir, outputDir) ?? [],
      [
        'dotnet publish',
        quote(path.posix.join(inputDir, path.relative(solutionDir, props.projectDir).split(path.sep).join('/'))),
        '-c Release',
        `-r ${architecture === lambda.Architecture.ARM_64 ? 'linux-arm64' : 'linux-x64'}`,
        `--self-contained ${runtime.family !== lambda.RuntimeFamily.DOTNET_CORE}`,
        `-o ${quote(outputDir)}`,
        ...options.msbuildParameters ?? [],
      ].join(' '),
      ...options.commandHooks?.afterBundling(inputDir, outputDir) ?? [],
    ].join(' && ');

    super(scope, id, {
      ...props,
      runtime,
      handler: props.handler ?? projectName(props.projectDir),
      code: lambda.Code.fromAsset(solutionDir, {
        assetHash: options.assetHash,
        assetHashType: options.assetHashType,
        bundling: {
          image: options.dockerImage ?? runtime.bundlingImage,
          command: ['bash', '-c', command(AssetStaging.BUNDLING_INPUT_DIR, AssetStaging.BUNDLING_OUTPUT_DIR)],
          environment: options.environment,
          platform: architecture.dockerPlatform,
          local: options.forcedDockerBundling ? undefined : {
            tryBundle(outputDir: string) {
              if (spawnSync('dotnet', ['--version']).status !== 0) {
                return false;
              }
              const result = spawnSync('bash', ['-c', command(solutionDir, outputDir)], {
                cwd: solutionDir,
                env: { ...process.env, ...options.environment },
                stdio: ['ignore', process.stderr, 'inherit'],
              });
              if (result.error) {
                throw result.error;
              }
              if (result.status !== 0) {
                throw new Error(`Publishing ${props.projectDir} failed with exit code ${result.status}`);
              }
              return true;
            },
          },
        },
      }),
    });
  }
}

function projectName(projectDir: string): string {
  const file = fs.readdirSync(projectDir).find(name => /\.(cs|fs|vb)proj$/.test(name));
  if (!file) {
    throw new Error(`No .NET project file in ${projectDir}`);
  }
  return path.parse(file).name;
}

function quote(value: string): string {
  return `"${value}"`;
}
