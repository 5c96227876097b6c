#!/usr/bin/env bash
# Starts PostgreSQL (installing it where missing) and the web program on http://127.0.0.1:5080.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh jallevio
exec dotnet run --project JallevioWeb/src --urls http://127.0.0.1:5080
