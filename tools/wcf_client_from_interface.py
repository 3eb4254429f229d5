#!/usr/bin/env python3
"""Writes the ClientBase<I...> client of a generated WCF service interface, in the form of
015's GSServerService/ServerServiceClient.cs: the five endpoint constructors and one method per
operation that forwards to Channel.

usage: wcf_client_from_interface.py <interface .cs> <client .cs>
"""
import re, sys

src, dst = sys.argv[1], sys.argv[2]
text = open(src).read()
ns = re.search(r"^namespace\s+([\w.]+)", text, re.M).group(1)
iface = re.search(r"public\s+interface\s+(\w+)", text).group(1)
client = iface[1:] + "Client"

ops = []
for line in text.splitlines():
    line = line.strip()
    if line.startswith("[") or not line.endswith(");"):
        continue
    m = re.match(r"([\w.\[\]<>]+)\s+(\w+)\((.*)\);$", line)
    ret, name, params = m.groups()
    args = []
    for p in filter(None, (x.strip() for x in params.split(","))):
        words = p.split()
        args.append(("out " if words[0] == "out" else "ref " if words[0] == "ref" else "") + words[-1])
    ops.append((ret.replace("System.Data.", ""), name, params.replace("System.Data.", ""), ", ".join(args)))

out = [f"namespace {ns}", "{",
       "    using System.CodeDom.Compiler;",
       "    using System.Data;",
       "    using System.Diagnostics;",
       "    using System.ServiceModel;",
       "    using System.ServiceModel.Channels;", "",
       "    /// <summary>",
       f"    /// Client for the {iface} service endpoint",
       "    /// </summary>",
       "    [GeneratedCode(\"System.ServiceModel\", \"4.0.0.0\")]",
       "    [DebuggerStepThrough]",
       f"    public class {client} : ClientBase<{iface}>, {iface}",
       "    {"]
ctors = [("", ""), ("string endpointConfigurationName", "endpointConfigurationName"),
         ("string endpointConfigurationName, string remoteAddress", "endpointConfigurationName, remoteAddress"),
         ("string endpointConfigurationName, EndpointAddress remoteAddress", "endpointConfigurationName, remoteAddress"),
         ("Binding binding, EndpointAddress remoteAddress", "binding, remoteAddress")]
for i, (params, args) in enumerate(ctors):
    out.append(f"        public {client}({params})")
    if args:
        out.append(f"            : base({args})")
    out += ["        {", "        }", ""]
for ret, name, params, args in ops:
    call = f"Channel.{name}({args});"
    out += [f"        public {ret} {name}({params})", "        {",
            f"            {call}" if ret == "void" else f"            return {call}", "        }", ""]
out[-1:] = ["    }", "}", ""]
open(dst, "w").write("\n".join(out))
print(f"{dst}: {client}, {len(ops)} operations")
